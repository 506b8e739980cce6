using System.Collections.Generic;

namespace com.obdatra.sdk.api
{
   /// <summary>
   /// Static wrappers for the blocked number list. Keys within each dictionary are distinct; adding
   /// a repeated key would throw ArgumentException.
   /// </summary>
   public class BlackIPAPI
   {
      public static com.obdatra.sdk.model.BlackIPReturn BlackIPSearch(string apiKey, string keyword)
      {
          System.Collections.Generic.Dictionary<string, string> Dic = new Dictionary<string, string>();
          Dic.Add("apiKey", apiKey);
          Dic.Add("keyword", keyword);
          com.obdatra.sdk.model.BlackIPReturn returnmodel = new com.obdatra.sdk.model.BlackIPReturn(com.obdatra.sdk.client.HttpPostClient.sendPostRObject(com.obdatra.sdk.api.URLConfig.BlackIPSearchApiURL, Dic));

          return returnmodel;
      }



      /// <summary>
      /// phone, userName and blacklistId are posted as unchecked strings. A null becomes an empty
      /// form value.
      /// </summary>
      public static com.obdatra.sdk.model.ReturnModel BlackIPSave(string apiKey, string phone, string userName, string blacklistId)
      {
          System.Collections.Generic.Dictionary<string, string> Dic = new Dictionary<string, string>();
          Dic.Add("apiKey", apiKey);
          Dic.Add("phone", phone);
          Dic.Add("userName", userName);
          Dic.Add("blacklistId", blacklistId);
          com.obdatra.sdk.model.ReturnModel returnmodel = com.obdatra.sdk.client.HttpPostClient.sendPostRObject(com.obdatra.sdk.api.URLConfig.BlackIPSaveApiURL, Dic);
          return returnmodel;
      }


      /// <summary>
      /// Deletion sends only apiKey and blacklistId.
      /// </summary>
      public static com.obdatra.sdk.model.ReturnModel BlackIPDel(string apiKey, string blacklistId)
      {
          System.Collections.Generic.Dictionary<string, string> Dic = new Dictionary<string, string>();
          Dic.Add("apiKey", apiKey);
          Dic.Add("blacklistId", blacklistId);

          com.obdatra.sdk.model.ReturnModel returnmodel = com.obdatra.sdk.client.HttpPostClient.sendPostRObject(com.obdatra.sdk.api.URLConfig.BlackIPDelApiURL, Dic);
          return returnmodel;
      }
	
   }

}
