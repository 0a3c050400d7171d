/*
 * Declares the shared vocabulary of a match-three puzzle game as enums, alongside interface and
 * delegate contracts for Facebook SDK results and callbacks, static Android Java calls, Google
 * Mobile Ads banners and in-app purchases, and a general ads abstraction. Nothing here holds state
 * or runs logic: each type only fixes names, member lists and signatures that other code
 * implements or switches on. Enum members take implicit values from 0 in declaration order, so
 * inserting or reordering members shifts every later value wherever those values are stored or
 * compared as integers.
 */
using MobileAds;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// NONE is 0, the in-game boosters run from SINGLE_BREAKER at 1 to OVEN_BREAKER at 5, and the three
/// BEGIN_ members take 6, 7 and 8.
/// </summary>
public enum BOOSTER_TYPE
{
    NONE,            
    SINGLE_BREAKER,        
    COLUMN_BREAKER,        
    ROW_BREAKER,           
    RAINBOW_BREAKER,       
    OVEN_BREAKER,          
    BEGIN_FIVE_MOVES,      
    BEGIN_RAINBOW_BREAKER, 
    BEGIN_BOMB_BREAKER, 
};
/// <summary>
/// Unlike most enums here, NONE comes last with value 6, so a default or zeroed BREAKER_EFFECT is
/// NORMAL, not NONE.
/// </summary>
public enum BREAKER_EFFECT
{
    NORMAL,             
    BIG_ROW_BREAKER,    
    BIG_COLUMN_BREAKER, 
    CROSS,              
    CROSS_X_BREAKER,    
    BOMB_X_BREAKER,     
    NONE,               
};

public enum BannerPosition { TOP, BOTTOM };
public enum CAGE_TYPE
{
    NONE,
    CAGE_1,
};
public enum FIND_DIRECTION
{
    NONE,
    ROW,
    COLUMN
};
/// <summary>
/// A default or zeroed GAME_STATE is PREPARING_LEVEL.
/// </summary>
public enum GAME_STATE
{
    PREPARING_LEVEL,
    WAITING_USER_SWAP,
    PRE_WIN_AUTO_PLAYING,
    OPENING_POPUP,
    NO_MATCHES_REGENERATING,
    DESTROYING_ITEMS
};

/// <summary>
/// Unset is 0, so an uninitialised consent value reads as Unset rather than Accept or Deny.
/// </summary>
public enum GDPRConsent { Unset, Accept, Deny };

/// <summary>
/// Each cookie colour fills a block of four consecutive values: COOKIE_n, then its column, row and
/// bomb breaker. COOKIE_1 is 3, so COOKIE_n is 4n minus 1; for example, COOKIE_2 is 7 and
/// COOKIE_2_BOMB_BREAKER is 10.
/// </summary>
public enum ITEM_TYPE
{
    NONE,                       
    COOKIE_RAMDOM,              
    COOKIE_RAINBOW,             
    COOKIE_1,                   
    COOKIE_1_COLUMN_BREAKER,    
    COOKIE_1_ROW_BREAKER,       
    COOKIE_1_BOMB_BREAKER,      
    COOKIE_2,                   
    COOKIE_2_COLUMN_BREAKER,    
    COOKIE_2_ROW_BREAKER,       
    COOKIE_2_BOMB_BREAKER,      
    COOKIE_3,                   
    COOKIE_3_COLUMN_BREAKER,    
    COOKIE_3_ROW_BREAKER,       
    COOKIE_3_BOMB_BREAKER,      
    COOKIE_4,                   
    COOKIE_4_COLUMN_BREAKER,    
    COOKIE_4_ROW_BREAKER,       
    COOKIE_4_BOMB_BREAKER,      
    COOKIE_5,                   
    COOKIE_5_COLUMN_BREAKER,    
    COOKIE_5_ROW_BREAKER,       
    COOKIE_5_BOMB_BREAKER,      
    COOKIE_6,                   
    COOKIE_6_COLUMN_BREAKER,    
    COOKIE_6_ROW_BREAKER,       
    COOKIE_6_BOMB_BREAKER,      

    /// <summary>
    /// MARSHMALLOW is 27. GINGERBREAD_RANDOM is 28 and GINGERBREAD_1 to 6 are 29 to 34, while
    /// CHOCOLATE_1_LAYER to 6 are 35 to 40.
    /// </summary>
    MARSHMALLOW,                
    GINGERBREAD_RANDOM,         
    GINGERBREAD_1,              
    GINGERBREAD_2,              
    GINGERBREAD_3,              
    GINGERBREAD_4,              
    GINGERBREAD_5,              
    GINGERBREAD_6,              

    CHOCOLATE_1_LAYER,          
    CHOCOLATE_2_LAYER,          
    CHOCOLATE_3_LAYER,          
    CHOCOLATE_4_LAYER,          
    CHOCOLATE_5_LAYER,          
    CHOCOLATE_6_LAYER,          
    ROCK_CANDY_RANDOM,          
    ROCK_CANDY_1,               
    ROCK_CANDY_2,               
    ROCK_CANDY_3,               
    ROCK_CANDY_4,               
    ROCK_CANDY_5,               
    ROCK_CANDY_6,               
    /// <summary>
    /// The X breakers sit apart from their colour blocks: COOKIE_n_X_BREAKER is 47 plus n, so
    /// COOKIE_1_X_BREAKER is 48. Arithmetic over the four-entry colour blocks never reaches them.
    /// </summary>
    COOKIE_1_X_BREAKER,         
    COOKIE_2_X_BREAKER,         
    COOKIE_3_X_BREAKER,         
    COOKIE_4_X_BREAKER,         
    COOKIE_5_X_BREAKER,         
    COOKIE_6_X_BREAKER,         

    /// <summary>
    /// The twenty collectibles take the values 54 through 73.
    /// </summary>
    COLLECTIBLE_1,              
    COLLECTIBLE_2,              
    COLLECTIBLE_3,              
    COLLECTIBLE_4,              
    COLLECTIBLE_5,              
    COLLECTIBLE_6,              
    COLLECTIBLE_7,              
    COLLECTIBLE_8,              
    COLLECTIBLE_9,              
    COLLECTIBLE_10,             
    COLLECTIBLE_11,             
    COLLECTIBLE_12,             
    COLLECTIBLE_13,             
    COLLECTIBLE_14,             
    COLLECTIBLE_15,             
    COLLECTIBLE_16,             
    COLLECTIBLE_17,             
    COLLECTIBLE_18,             
    COLLECTIBLE_19,             
    COLLECTIBLE_20,             
};

/// <summary>
/// There is no NONE member, so a default value is FIVE_COINS_REWARD; the twelve rewards are
/// numbered 0 to 11.
/// </summary>
public enum LUCKY_SPIN_REWARDS
{
    FIVE_COINS_REWARD,
    TEN_COINS_REWARD,
    TWENTY_COINS_REWARD,
    THIRTY_COINS_REWARD,
    SINGLE_BREAKER_REWARD,
    ROW_BREAKER_REWARD,
    COL_BREAKER_REWARD,
    RAINBOW_BREAKER_REWARD,
    OVEN_BREAKER_REWARD,
    BEGIN_FIVE_MOVE_REWARD,
    BEGIN_RAINBOW_REWARD,
    BEGIN_BOMB_BREAKER_REWARD
}

public enum MAP_LEVEL_STATUS
{
    LOCKED,
    CURRENT,
    OPENED
};
public enum SWAP_DIRECTION
{
    NONE,
    TOP,
    RIGHT,
    BOTTOM,
    LEFT
};

public enum SupportedAdTypes { Banner, Interstitial, Rewarded }
public enum TARGET_TYPE
{
    NONE,               
    SCORE,              
    COOKIE,             
    MARSHMALLOW,        
    WAFFLE,             
    COLLECTIBLE,        
    COLUMN_ROW_BREAKER, 
    BOMB_BREAKER,       
    X_BREAKER,          
    CAGE,               
    RAINBOW,            
    GINGERBREAD,        
    CHOCOLATE,     
    ROCK_CANDY,    
};

public enum TILE_TYPE
{
    NONE,           
    PASS_THROUGH,   
    LIGHT_TILE,     
    DARD_TILE       
};
public enum WAFFLE_TYPE
{
    NONE,
    WAFFLE_1,
    WAFFLE_2,
    WAFFLE_3
};

namespace Facebook.Unity
{
    /// <summary>
    /// The constraint limits handlers to result types. Every result interface below extends
    /// IResult, so any handler can read Error, Cancelled, RawResult and ResultDictionary whatever
    /// its more specific type.
    /// </summary>
    public delegate void FacebookDelegate<T>(T result)
        where T : IResult;

    public delegate void HideUnityDelegate(bool isUnityShown);

    public delegate void InitDelegate();

    public enum FacebookUnityPlatform
    {
        Unknown,
        Android,
        IOS,
        WebGL,
        WebPlayer
    }

    public enum HttpMethod
    {
        GET,
        POST,
        DELETE
    }

    public enum OGActionType
    {
        SEND,
        ASKFOR,
        TURN
    }

    public enum ShareDialogMode
    {
        AUTOMATIC,
        NATIVE,
        WEB,
        FEED
    }

    public interface IResult
    {
        string Error { get; }

        IDictionary<string, object> ResultDictionary { get; }

        string RawResult { get; }

        bool Cancelled { get; }
    }

    public interface IAccessTokenRefreshResult : IResult
    {
        AccessToken AccessToken { get; }
    }

    public interface IAppLinkResult : IResult
    {
        string Url { get; }

        string TargetUrl { get; }

        string Ref { get; }

        IDictionary<string, object> Extras { get; }
    }

    public interface IAppRequestResult : IResult
    {
        string RequestID { get; }

        IEnumerable<string> To { get; }
    }

    public interface IGraphResult : IResult
    {
        IList<object> ResultList { get; }

        Texture2D Texture { get; }
    }

    public interface IGroupCreateResult : IResult
    {
        string GroupId { get; }
    }

    /// <summary>
    /// Internal to the assembly, it adds CallbackId to the common result members.
    /// </summary>
    internal interface IInternalResult : IResult
    {
        string CallbackId { get; }
    }

    public interface ILoginResult : IResult
    {
        AccessToken AccessToken { get; }
    }

    public interface IShareResult : IResult
    {
        string PostId { get; }
    }
}

namespace Facebook.Unity.Mobile
{
    /// <summary>
    /// Adds three completion callbacks to the base handler contract, and each receives its payload
    /// as a single string message.
    /// </summary>
    internal interface IMobileFacebookCallbackHandler : IFacebookCallbackHandler
    {
        void OnAppInviteComplete(string message);

        void OnFetchDeferredAppLinkComplete(string message);

        void OnRefreshCurrentAccessTokenComplete(string message);
    }
}

namespace Facebook.Unity.Mobile.Android
{
    /// <summary>
    /// The generic overload takes no arguments and returns a typed value. The void overload passes
    /// any number of arguments and returns nothing.
    /// </summary>
    internal interface IAndroidJavaClass
    {
        T CallStatic<T>(string methodName);

        void CallStatic(string methodName, params object[] args);
    }
}

namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }

    public enum Gender
    {
        Unknown,
        Male,
        Female
    }

    /// <summary>
    /// IsValidPurchase is asked per sku, and OnInAppPurchaseFinished receives a result that exposes
    /// the ProductId and a FinishPurchase call.
    /// </summary>
    public interface IInAppPurchaseHandler
    {
        void OnInAppPurchaseFinished(IInAppPurchaseResult result);

        string AndroidPublicKey { get; }

        bool IsValidPurchase(string sku);
    }

    public interface IInAppPurchaseResult
    {
        void FinishPurchase();

        string ProductId { get; }
    }
}

namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    /// <summary>
    /// CreateBannerView alone fixes the ad unit id, size and position. LoadAd takes a request, and
    /// the show, hide and destroy calls take no arguments.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient
    {
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        void LoadAd(AdRequest request);

        void ShowBannerView();

        void HideBannerView();

        void DestroyBannerView();
    }

    internal interface IInAppPurchaseListener
    {
        void FireOnInAppPurchaseFinished(IInAppPurchaseResult result);

        bool FireIsValidPurchase(string sku);
    }
}

namespace MobileAds
{
    /// <summary>
    /// Each ad kind pairs an availability check with a show call. ShowRewardVideo hands a bool to
    /// its callback, and ShowInterstitial takes an action that its parameter name ties to the
    /// interstitial closing.
    /// </summary>
    public interface ICustomAds
    {
        void InitializeAds(GDPRConsent consent);

        bool IsRewardVideoAvailable();
        void ShowRewardVideo(UnityAction<bool> CompleteMethod);

        bool IsInterstitialAvailable();
        void ShowInterstitial(UnityAction InterstitialClosed);

        bool IsBannerAvailable();
        void ShowBanner(BannerPosition position);
        void HideBanner();
    }

    [System.Serializable]
    public enum SuportedAdvertisers
    {
        Admob,
        Vungle,
        AdColony,
        Chartboost,
        UnityAds,
        Heyzap,
    }
}
