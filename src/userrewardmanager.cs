/*
 * Shows a star panel with one tick per earned star and pays a coin reward, both driven by the
 * integer saved under the PlayerPrefs key "StarCount". showstarspanel opens the panel and passes
 * the count to showmissionticks, which switches on the first count marks, while closestarspanel
 * only hides the panel. sendstarrewards reads the same count and adds a tiered amount to the coin
 * total through GameData.instance. Counts outside 1 to 20, including the 0 that PlayerPrefs
 * returns for a missing key, show no ticks and pay nothing.
 */
using UnityEngine;

/*************************************************************************************************************/
/*************************************************************************************************************/
// This Class is used to manage the star panel and the star rewards, from the 1st star up to the 20th.
/*************************************************************************************************************/
/*************************************************************************************************************/
public class userrewardmanager : MonoBehaviour {
    /// <summary>
    /// Root object that is turned on and off as a whole. Hiding it leaves the marks activated
    /// inside it still active for the next showing.
    /// </summary>
    public GameObject starspanel;
    /// <summary>
    /// Ordered tick objects in which index 0 is the first star's mark, so a count of 3 lights
    /// indices 0, 1 and 2. The array needs at least as many entries as the highest count shown.
    /// </summary>
    public GameObject [] starmarks;
    /// <summary>
    /// Static handle that lets other code reach this component without holding a reference.
    /// </summary>
    public static userrewardmanager instance;
/*************************************************************************************************************/
// Start method to set the instance.
/*************************************************************************************************************/
    void Start () {
		// Only the first instance to run Start claims the slot. Later instances leave it pointing
		// at the first one and are not destroyed, and instance stays null until some Start runs.
		if(instance ==null)
        {
			instance = this;
		}
	}
/*************************************************************************************************************/
// Update method.
/*************************************************************************************************************/    
    void Update () {
		
	}
/*************************************************************************************************************/
// This Function shows the star panel and the respective marks based on the star count.
/*************************************************************************************************************/
    public void showstarspanel()
    {
        starspanel.gameObject.SetActive(true);
        // Each case from 1 to 20 passes its own number, so the switch works as a range check. Any
        // other count skips the call, and the panel opens with no marks changed.
        switch(PlayerPrefs.GetInt("StarCount"))
        {
            case 1:
                showmissionticks(1,starmarks);
                break;
            case 2:
                showmissionticks(2, starmarks);
                break;
            case 3:
                showmissionticks(3, starmarks);
                break;
            case 4:
                showmissionticks(4, starmarks);
                break;
            case 5:
                showmissionticks(5, starmarks);
                break;
            case 6:
                showmissionticks(6, starmarks);
                break;
            case 7:
                showmissionticks(7, starmarks);
                break;
            case 8:
                showmissionticks(8, starmarks);
                break;
            case 9:
                showmissionticks(9, starmarks);
                break;
            case 10:
                showmissionticks(10, starmarks);
                break;
            case 11:
                showmissionticks(11, starmarks);
                break;
            case 12:
                showmissionticks(12, starmarks);
                break;
            case 13:
                showmissionticks(13, starmarks);
                break;
            case 14:
                showmissionticks(14, starmarks);
                break;
            case 15:
                showmissionticks(15, starmarks);
                break;
            case 16:
                showmissionticks(16, starmarks);
                break;
            case 17:
                showmissionticks(17, starmarks);
                break;
            case 18:
                showmissionticks(18, starmarks);
                break;
            case 19:
                showmissionticks(19, starmarks);
                break;
            case 20:
                showmissionticks(20, starmarks);
                break;
        }

    }
/*************************************************************************************************************/
// This Function is focusing to close the star panel.
/*************************************************************************************************************/    
    public void closestarspanel()
    {
        starspanel.gameObject.SetActive(false);
    }
/*************************************************************************************************************/
// This Function sends coin rewards based on the star count. Higher star counts get more coins.
/*************************************************************************************************************/    
    public void sendstarrewards()
    {
        // Rewards are tiered by count: 1 to 8 add 30 coins, 9 to 15 add 40, and 16 to 20 add 50.
        // For example, a StarCount of 12 with 100 coins saves 140, and any other value changes
        // nothing.
        switch(PlayerPrefs.GetInt("StarCount"))
        {
            case 1:
                // Reads the current total and saves it plus the reward in one expression, so
                // GameData.instance must already be set. The method leaves StarCount unchanged, so
                // each call pays again for the same count.
                GameData.instance.SavePlayerCoin(GameData.instance.GetPlayerCoin()+30);
                break;
            case 2:
                GameData.instance.SavePlayerCoin(GameData.instance.GetPlayerCoin()+30);
                break;
            case 3:
                GameData.instance.SavePlayerCoin(GameData.instance.GetPlayerCoin()+30);
                break;
            case 4:
                GameData.instance.SavePlayerCoin(GameData.instance.GetPlayerCoin()+30);
                break;
            case 5:
                GameData.instance.SavePlayerCoin(GameData.instance.GetPlayerCoin()+30);
                break;
            case 6:
                GameData.instance.SavePlayerCoin(GameData.instance.GetPlayerCoin()+30);
                break;
            case 7:
                GameData.instance.SavePlayerCoin(GameData.instance.GetPlayerCoin()+30);
                break;
            case 8:
                GameData.instance.SavePlayerCoin(GameData.instance.GetPlayerCoin()+30);
                break;
            case 9:
                GameData.instance.SavePlayerCoin(GameData.instance.GetPlayerCoin()+40);
                break;
            case 10:
                GameData.instance.SavePlayerCoin(GameData.instance.GetPlayerCoin()+40);
                break;
            case 11:
                GameData.instance.SavePlayerCoin(GameData.instance.GetPlayerCoin()+40);
                break;
            case 12:
                GameData.instance.SavePlayerCoin(GameData.instance.GetPlayerCoin()+40);
                break;
            case 13:
                GameData.instance.SavePlayerCoin(GameData.instance.GetPlayerCoin()+40);
                break;
            case 14:
                GameData.instance.SavePlayerCoin(GameData.instance.GetPlayerCoin()+40);
                break;
            case 15:
                GameData.instance.SavePlayerCoin(GameData.instance.GetPlayerCoin()+40);
                break;
            case 16:
                GameData.instance.SavePlayerCoin(GameData.instance.GetPlayerCoin()+50);
                break;
            case 17:
                GameData.instance.SavePlayerCoin(GameData.instance.GetPlayerCoin()+50);
                break;
            case 18:
                GameData.instance.SavePlayerCoin(GameData.instance.GetPlayerCoin()+50);
                break;
            case 19:
                GameData.instance.SavePlayerCoin(GameData.instance.GetPlayerCoin()+50);
                break;
            case 20:
                GameData.instance.SavePlayerCoin(GameData.instance.GetPlayerCoin()+50);
                break;
        }
    }
/*************************************************************************************************************/
// Function to check the ticks from stars and show them on panel.
/*************************************************************************************************************/    
    public void showmissionticks(int count,GameObject [] marks)
    {
        // Turns marks on but never off, so ticks lit by an earlier, higher count stay lit. A count
        // of 0 or less does nothing.
        for(int i=0; i<count;i++)
        {
            marks[i].gameObject.SetActive(true);
        }
    }
}
