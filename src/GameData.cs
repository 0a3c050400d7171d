using UnityEngine;

/*************************************************************************************************************/
/*************************************************************************************************************/
// This Class keeps the player's game data, such as the coin total, saved in the PlayerPrefs.
/*************************************************************************************************************/
/*************************************************************************************************************/
public class GameData : MonoBehaviour {
    /// <summary>
    /// Static handle that the first GameData to run Start sets. Later copies leave it unchanged.
    /// </summary>
    public static GameData instance;
/*************************************************************************************************************/
// Start method to set the instance.
/*************************************************************************************************************/
    void Start () {
		if(instance ==null)
        {
			instance = this;
		}
	}
/*************************************************************************************************************/
// This Function returns the player's saved coin total, 0 when nothing was saved yet.
/*************************************************************************************************************/
    public int GetPlayerCoin()
    {
        return PlayerPrefs.GetInt("PlayerCoin");
    }
/*************************************************************************************************************/
// This Function saves the player's new coin total.
/*************************************************************************************************************/
    public void SavePlayerCoin(int coin)
    {
        PlayerPrefs.SetInt("PlayerCoin", coin);
    }
}
