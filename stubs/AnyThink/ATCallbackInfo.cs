// Stands in for the AnyThink (TopOn) ad SDK's callback info (the game reads none of it).
namespace AnyThinkAds.Api
{
    public class ATCallbackInfo
    {
    }
}
