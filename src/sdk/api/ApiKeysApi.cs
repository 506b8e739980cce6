using System.Collections.Generic;

namespace com.obdatra.sdk.api
{
   /// <summary>
   /// Static wrappers for the API key endpoints. Each builds a fresh form dictionary, posts it
   /// through HttpPostClient and returns the reply. No argument is checked, and network or HTTP
   /// errors surface as exceptions.
   /// </summary>
   public class ApiKeysApi
   {
      /// <summary>
      /// apiKey and searchApiKey go out as separate fields. Only this method wraps the reply in
      /// ApiKeyReturn; the others return the plain ReturnModel.
      /// </summary>
      public static com.obdatra.sdk.model.ApiKeyReturn ApiKeysSearch(string apiKey, string searchApiKey)
      {
          System.Collections.Generic.Dictionary<string, string> Dic = new Dictionary<string, string>();
          Dic.Add("apiKey", apiKey);
          Dic.Add("searchApiKey", searchApiKey);
          com.obdatra.sdk.model.ApiKeyReturn apikeyReturn = new com.obdatra.sdk.model.ApiKeyReturn(com.obdatra.sdk.client.HttpPostClient.sendPostRObject(com.obdatra.sdk.api.URLConfig.APIKeySearchURL, Dic));
          return apikeyReturn;
      }


      public static com.obdatra.sdk.model.ReturnModel ApiKeysAdd(string apiKey)
      {
          System.Collections.Generic.Dictionary<string, string> Dic = new Dictionary<string, string>();
          Dic.Add("apiKey", apiKey);

          com.obdatra.sdk.model.ReturnModel returnmodel = com.obdatra.sdk.client.HttpPostClient.sendPostRObject(com.obdatra.sdk.api.URLConfig.APIKeyAddURL, Dic);
          return returnmodel;
      }


      /// <summary>
      /// Posts to APIKeyUpdateURL with userAccountId and drUrl as given. A null drUrl goes out as
      /// an empty value.
      /// </summary>
      public static com.obdatra.sdk.model.ReturnModel ApiKeysSaveDr(string apiKey, string userAccountId, string drUrl)
      {
          System.Collections.Generic.Dictionary<string, string> Dic = new Dictionary<string, string>();
          Dic.Add("apiKey", apiKey);
          Dic.Add("userAccountId", userAccountId);
          Dic.Add("drUrl", drUrl);
          com.obdatra.sdk.model.ReturnModel returnmodel = com.obdatra.sdk.client.HttpPostClient.sendPostRObject(com.obdatra.sdk.api.URLConfig.APIKeyUpdateURL, Dic);
          return returnmodel;
      }

      public static com.obdatra.sdk.model.ReturnModel ApiKeysDel(string apiKey, string userAccountId)
      {
          System.Collections.Generic.Dictionary<string, string> Dic = new Dictionary<string, string>();
          Dic.Add("apiKey", apiKey);
          Dic.Add("userAccountId", userAccountId);
          com.obdatra.sdk.model.ReturnModel returnmodel = com.obdatra.sdk.client.HttpPostClient.sendPostRObject(com.obdatra.sdk.api.URLConfig.APIKeyDelURL, Dic);
          return returnmodel;
      }
   }

}
