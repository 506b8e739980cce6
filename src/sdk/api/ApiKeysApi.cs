/*
 * Wraps four API-key endpoints. Each static method puts its string arguments into a new dictionary
 * under fixed form-field names and posts it through HttpPostClient.sendPostRObject to a URL held
 * in URLConfig. Nothing is validated or stored between calls. The search call passes the parsed
 * ReturnModel to ApiKeyReturn's constructor; the other three return the ReturnModel as is.
 */
using com.obdatra.sdk.client;
using com.obdatra.sdk.model;
using System.Collections.Generic;

namespace com.obdatra.sdk.api
{
   public class ApiKeysApi
   {
      public static ApiKeyReturn ApiKeysSearch(string apiKey, string searchApiKey)
      {
          // Each call builds a fresh dictionary and adds each key once, since Dictionary.Add
          // throws on a repeated key.
          Dictionary<string, string> Dic = new Dictionary<string, string>();
          Dic.Add("apiKey", apiKey);
          Dic.Add("searchApiKey", searchApiKey);
          return new ApiKeyReturn(HttpPostClient.sendPostRObject(URLConfig.APIKeySearchURL, Dic));
      }


      public static ReturnModel ApiKeysAdd(string apiKey)
      {
          Dictionary<string, string> Dic = new Dictionary<string, string>();
          Dic.Add("apiKey", apiKey);

          return HttpPostClient.sendPostRObject(URLConfig.APIKeyAddURL, Dic);
      }


      public static ReturnModel ApiKeysSaveDr(string apiKey, string userAccountId, string drUrl)
      {
          Dictionary<string, string> Dic = new Dictionary<string, string>();
          Dic.Add("apiKey", apiKey);
          Dic.Add("userAccountId", userAccountId);
          Dic.Add("drUrl", drUrl);
          return HttpPostClient.sendPostRObject(URLConfig.APIKeyUpdateURL, Dic);
      }

      public static ReturnModel ApiKeysDel(string apiKey, string userAccountId)
      {
          Dictionary<string, string> Dic = new Dictionary<string, string>();
          Dic.Add("apiKey", apiKey);
          Dic.Add("userAccountId", userAccountId);
          return HttpPostClient.sendPostRObject(URLConfig.APIKeyDelURL, Dic);
      }
   }

}
