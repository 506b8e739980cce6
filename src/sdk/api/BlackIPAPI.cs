/*
 * Search, save and delete calls for a blacklist. Each packs its arguments into form fields and
 * posts them through HttpPostClient.sendPostRObject to a URLConfig endpoint. BlackIPSearch wraps
 * the response in BlackIPReturn; the save and delete calls return the plain ReturnModel.
 */
using com.obdatra.sdk.client;
using com.obdatra.sdk.model;
using System.Collections.Generic;

namespace com.obdatra.sdk.api
{
   public class BlackIPAPI
   {
      public static BlackIPReturn BlackIPSearch(string apiKey, string keyword)
      {
          Dictionary<string, string> Dic = new Dictionary<string, string>();
          Dic.Add("apiKey", apiKey);
          Dic.Add("keyword", keyword);
          return new BlackIPReturn(HttpPostClient.sendPostRObject(URLConfig.BlackIPSearchApiURL, Dic));
      }



      /// <summary>
      /// Null arguments are still added as keys. sendPost then writes them with an empty value,
      /// because UrlEncode returns null and AppendFormat prints null as nothing.
      /// </summary>
      public static ReturnModel BlackIPSave(string apiKey, string phone, string userName, string blacklistId)
      {
          Dictionary<string, string> Dic = new Dictionary<string, string>();
          Dic.Add("apiKey", apiKey);
          Dic.Add("phone", phone);
          Dic.Add("userName", userName);
          Dic.Add("blacklistId", blacklistId);
          return HttpPostClient.sendPostRObject(URLConfig.BlackIPSaveApiURL, Dic);
      }


      public static ReturnModel BlackIPDel(string apiKey, string blacklistId)
      {
          Dictionary<string, string> Dic = new Dictionary<string, string>();
          Dic.Add("apiKey", apiKey);
          Dic.Add("blacklistId", blacklistId);

          return HttpPostClient.sendPostRObject(URLConfig.BlackIPDelApiURL, Dic);
      }
	
   }

}
