/*
 * Wraps a ReturnModel for send-record queries. The constructor copies Code, Msg, Jsonstr and data.
 * Only when Code is 0 does it re-serialize data to JSON and read it into SmsSendRecordCovert,
 * which holds the query filters, paging counts and a list of SmsSendRecordBean.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace com.obdatra.sdk.model
{
   public class SmsSendRecordReturn:ReturnModel
   {
      public SmsSendRecordCovert dataObject = new SmsSendRecordCovert();

       public SmsSendRecordReturn(ReturnModel resultmodel)
       {
           this.Code = resultmodel.Code;
           this.Msg = resultmodel.Msg;
           this.Jsonstr = resultmodel.Jsonstr;
           this.data = resultmodel.data;
           // On any non-zero Code, dataObject keeps its empty default: the strings and Smsrecords
           // are null and the counts are 0.
           if(Code==0)
           {
               // A JSON null for size, totalPages or totalElements throws here, because those
               // fields are non-nullable ints. A missing key just leaves 0.
               dataObject = (SmsSendRecordCovert)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(data), typeof(SmsSendRecordCovert));
           }
       }
   }

   public class SmsSendRecordCovert
   {
      /// <summary>
      /// The filter fields hold whatever the server returns for selectApiKey, the time range and
      /// destAddr, as strings.
      /// </summary>
      private string selectApiKey;

      private string createTimeEnd;

      private string createTimeStart;

      private string destAddr;

      /// <summary>
      /// Unlike in SmsBatchRecordCovert, these counts are plain ints, so a value of 0 can mean
      /// either a real zero or an absent key.
      /// </summary>
      private  int size;

      private  int totalPages;

      private  int totalElements;

      private IList<SmsSendRecordBean> smsrecords;

      public virtual string SelectApiKey
      {
         get
         {
            return selectApiKey;
         }
         set
         {
            this.selectApiKey = value;
         }
      }


      public virtual string CreateTimeEnd
      {
         get
         {
            return createTimeEnd;
         }
         set
         {
            this.createTimeEnd = value;
         }
      }


      public virtual string CreateTimeStart
      {
         get
         {
            return createTimeStart;
         }
         set
         {
            this.createTimeStart = value;
         }
      }


      public virtual string DestAddr
      {
         get
         {
            return destAddr;
         }
         set
         {
            this.destAddr = value;
         }
      }


      public virtual IList<SmsSendRecordBean> Smsrecords
      {
         get
         {
            return smsrecords;
         }
         set
         {
            this.smsrecords = value;
         }
      }


      public virtual int Size
      {
         get
         {
            return size;
         }
         set
         {
            this.size = value;
         }
      }


      public virtual int TotalPages
      {
         get
         {
            return totalPages;
         }
         set
         {
            this.totalPages = value;
         }
      }


      public virtual int TotalElements
      {
         get
         {
            return totalElements;
         }
         set
         {
            this.totalElements = value;
         }
      }
      
   }
}
