/*
 * Copies a ReturnModel and, when Code is 0, converts its data into SmsExportReordCovert, a plain
 * list of SmsSendRecordBean with no paging fields.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace com.obdatra.sdk.model
{
   public class SmsExportReordReturn:ReturnModel
   {
      /// <summary>
      /// On a non-zero Code this default stays with List null, so reading List.Count then throws.
      /// </summary>
      public SmsExportReordCovert dataObject = new SmsExportReordCovert();

       public SmsExportReordReturn(ReturnModel resultmodel)
       {
           this.Code = resultmodel.Code;
           this.Msg = resultmodel.Msg;
           this.Jsonstr = resultmodel.Jsonstr;
           this.data = resultmodel.data;
           if(Code==0)
           {
               dataObject = (SmsExportReordCovert)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(data), typeof(SmsExportReordCovert));
           }

       }
   }

   public class SmsExportReordCovert
   {

      private IList<SmsSendRecordBean> list;

      public virtual IList<SmsSendRecordBean> List
      {
         get
         {
            return list;
         }
         set
         {
            this.list = value;
         }
      }
      
   }
}
