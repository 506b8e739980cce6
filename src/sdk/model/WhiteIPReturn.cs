/*
 * Copies a ReturnModel and, when Code is 0, converts data into WhiteIpDataCovert, whose public
 * userIplists field holds the WhiteIPBean entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
namespace com.obdatra.sdk.model
{
   public class WhiteIPReturn:ReturnModel
   {
      /// <summary>
      /// On a non-zero Code this default stays and userIplists is null.
      /// </summary>
      public WhiteIpDataCovert dataObject = new WhiteIpDataCovert();

       public WhiteIPReturn(ReturnModel resultmodel)
       {
           this.Code = resultmodel.Code;
           this.Msg = resultmodel.Msg;
           this.Jsonstr = resultmodel.Jsonstr;
           this.data = resultmodel.data;
           if(Code==0)
           {
               dataObject = (WhiteIpDataCovert)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(data), typeof(WhiteIpDataCovert));
           }
       }
   }

   public class WhiteIpDataCovert
   {
       public IList<WhiteIPBean> userIplists;
   }
}
