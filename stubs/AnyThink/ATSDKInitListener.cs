// Stands in for the AnyThink (TopOn) ad SDK's init listener interface.
namespace AnyThinkAds.Api
{
    public interface ATSDKInitListener
    {
        void initSuccess();
    }
}
