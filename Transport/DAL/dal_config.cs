/*
 * Reads the TransportConnectionString app setting once into one connection string that every data
 * class shares.
 */
using System.Configuration;

namespace Transport.DAL
{
   class dal_config
    {
        public static string connection_string = 
            ConfigurationSettings.AppSettings["TransportConnectionString"].ToString();
   }
}
