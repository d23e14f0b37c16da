/*
 * Receives ad load, error and dismissal callbacks, each with one string.
 */
namespace SDK.Common
{
    public interface IAdListener
    {
        void onLoaded(string param);
        void onError(string param);
        void onDismissed(string param);
    }
}
