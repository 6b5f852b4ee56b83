/*
 * Skin set-up run first in Main, before any window (the message boxes included) is created: form
 * skins on and the default skin, which the configured skin (SkinName) may replace later.
 */
namespace MainProduct.GsHelper
{
    public static class SkinSetup
    {
        public static void Initialize()
        {
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("DevExpress Style");
        }
    }
}
