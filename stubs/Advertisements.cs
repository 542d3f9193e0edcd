// A plain stand-in for the Unity Ads service, not the service: it reports no ad ready unless a test's
// own call sets Ready, and counts the ads shown.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool Ready;
        public static int Shown;

        public static bool IsReady() => Ready;
        public static void Show() => Shown++;
    }
}
