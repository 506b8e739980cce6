/*
 * Posts a single country field to URLConfig.GetQuotedPriceApiURL and passes the parsed ReturnModel
 * to QuotedPriceReturn's constructor.
 */
using com.obdatra.sdk.client;
using com.obdatra.sdk.model;
using System.Collections.Generic;

namespace com.obdatra.sdk.api
{
   public class GetQuotedPriceAPI
   {
       public static QuotedPriceReturn GetQuotedPrice(string country)
       {
           Dictionary<string, string> Dic = new Dictionary<string, string>();
           Dic.Add("country", country);
           return new QuotedPriceReturn(HttpPostClient.sendPostRObject(URLConfig.GetQuotedPriceApiURL, Dic));
       }
	
   }

}
