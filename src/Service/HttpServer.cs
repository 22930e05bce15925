/*
 * Defines an HttpServer type whose parameterless constructor performs no work.
 */
using System.Collections.Concurrent;

namespace DAM_pro.Service
{
    public class HttpServer
    {
        public HttpServer()
        {
            
        }
     }
}
