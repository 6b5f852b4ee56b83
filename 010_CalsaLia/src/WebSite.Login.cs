/*
 * Session state for one site login: cookies, token and referer alongside the user's name,
 * password, card number and company, plus an IsLogined flag. The password is held as a plain
 * string property.
 */
namespace CalsaLia
{
    public partial class WebSite
    {
        public string Cookies { get; set; }
        public bool IsLogined { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string CardNo { get; set; }
        public string CompanyCode { get; set; }
        public string CompanyName { get; set; }
        public string Token { get; set; }
        public string Referer { get; set; }
    }
}
