// Stand-in for Android.OS.Bundle.GetLong: a long extra, 0 when the key holds no long.
namespace Android.OS
{
    public partial class Bundle
    {
        public long GetLong(string key)
        {
            return Get(key, 0L);
        }
    }
}
