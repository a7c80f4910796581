/*
 * Declares a result type that reports a Status, and a callback interface that receives results of
 * any type implementing it.
 */
namespace Com.Google.Android.Gms.Common.Api
{
    public interface Result
    {
        Status getStatus();
    }

    public interface ResultCallback<R> where R: Result
    {
        void onResult(R res);
    }
}
