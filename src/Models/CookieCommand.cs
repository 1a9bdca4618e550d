/*
 * Plain data holder carrying a user cookie and a company cookie, each as a name and value pair,
 * plus a device token id.
 */
namespace Focus.Models { 
    public class CookieCommand
    {
        public string NomeCookieUsuario     { get; set; }
        public string ValorCookieUsuario    { get; set; }
        public string NomeCookieEmpresa     { get; set; }
        public string ValorCookieEmpresa    { get; set; }
        public string idDeviceToken         { get; set; }


    }
}
