/*
 * Defines three option enums of the HTTP helper (HttpHelper.cs); members take implicit values from
 * zero in declaration order.
 */
using System.Security.Policy;
using System.Web;
using System.Net;
using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace ValbeRex.Common
{
    public enum PostDataType
    {
        String,
        Byte,
        /// <summary>
        /// FilePath has the implicit value 2.
        /// </summary>
        FilePath
    }

    public enum ResultType
    {
        String,
        Byte
    }

    public enum ResultCookieType
    {
        String,
        CookieCollection
    }
}
