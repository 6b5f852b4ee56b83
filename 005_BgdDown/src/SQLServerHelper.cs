/*
 * Holds one static hashtable, wrapped so single operations are thread-safe, shared process-wide.
 */
using System.Collections;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Data.SqlClient;

namespace BgdDown
{
    public sealed class SQLServerHelper
    {
        private static Hashtable parmCache = Hashtable.Synchronized(new Hashtable());
    }
}
