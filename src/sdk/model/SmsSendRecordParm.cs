/*
 * Bundles the six strings of a send-record query: an apiKey, a selectApiKey, a creation-time
 * range, a destAddr filter and a page number. Every value, including the times and pageNo, is kept
 * as a string exactly as given.
 */
namespace com.obdatra.sdk.model
{
   public class SmsSendRecordParm
   {
      private string apiKey;

      private string selectApiKey;

      /// <summary>
      /// createTimeStart and createTimeEnd have namesakes in SmsSendRecordCovert, which also holds
      /// them as strings.
      /// </summary>
      private string createTimeStart;

      private string createTimeEnd;

      private string destAddr;

      /// <summary>
      /// pageNo is a string, so page 2 must be passed as "2".
      /// </summary>
      private string pageNo;

      /// <summary>
      /// No argument is checked or parsed. A null stays null, and a time range whose end comes
      /// before its start is not detected.
      /// </summary>
      public SmsSendRecordParm(string apiKey,string selectApiKey,string createTimeStart,string createTimeEnd,string destAddr,string pageNo)
      {
         this.apiKey = apiKey;
         this.selectApiKey = selectApiKey;
         this.createTimeStart = createTimeStart;
         this.createTimeEnd = createTimeEnd;
         this.destAddr = destAddr;
         this.pageNo = pageNo;
      }

      public virtual string ApiKey
      {
         get
         {
            return apiKey;
         }
         set
         {
            this.apiKey = value;
         }
      }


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


      public virtual string PageNo
      {
         get
         {
            return pageNo;
         }
         set
         {
            this.pageNo = value;
         }
      }

   }

}
