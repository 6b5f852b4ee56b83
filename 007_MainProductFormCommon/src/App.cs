/*
 * Who is signed in: App.LoginUser holds the login name the label manager filters its labels by.
 * The program that signs the user in sets it.
 */
namespace MainProduct.Common
{
    public static class App
    {
        public static LoginUserInfo LoginUser { get; set; } = new LoginUserInfo();
    }

    public class LoginUserInfo
    {
        public string LoginName { get; set; }
    }
}
