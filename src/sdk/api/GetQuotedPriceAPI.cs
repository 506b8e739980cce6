using System.Collections.Generic;

namespace com.obdatra.sdk.api
{
   public class GetQuotedPriceAPI
   {
       /// <summary>
       /// The only call here without apiKey. Only the country field is posted.
       /// </summary>
       public static com.obdatra.sdk.model.QuotedPriceReturn GetQuotedPrice(string country)
       {
           System.Collections.Generic.Dictionary<string, string> Dic = new Dictionary<string, string>();
           Dic.Add("country", country);
           com.obdatra.sdk.model.QuotedPriceReturn returnmodel = new com.obdatra.sdk.model.QuotedPriceReturn(com.obdatra.sdk.client.HttpPostClient.sendPostRObject(com.obdatra.sdk.api.URLConfig.GetQuotedPriceApiURL, Dic));

           return returnmodel;
       }
	
   }

}
