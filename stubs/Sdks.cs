// Stand-ins for the Facebook SDK and the Google Mobile Ads SDK: the types that the game's interfaces
// name. Nothing calls their members, so they are empty.
namespace Facebook.Unity
{
    public class AccessToken
    {
    }

    public interface IFacebookCallbackHandler
    {
    }
}

namespace GoogleMobileAds.Api
{
    public class AdSize
    {
    }

    public class AdRequest
    {
    }
}
