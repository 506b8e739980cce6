/*
 * Holds the six strings for one batch send. SendSmsApi.QuickSendBatchSms reads each property into
 * a form field of the same name: apiKey, selectApiKey, batchName, das, msg and timing.
 */
namespace com.obdatra.sdk.model
{
   public class SendBatchSmsParm
   {
      private string apiKey;

      private string selectApiKey;

      private string batchName;

      private string das;

      private string msg;

      /// <summary>
      /// timing is a string, so its format is whatever the caller writes; this class does not parse
      /// it.
      /// </summary>
      private string timing;

      /// <summary>
      /// All six values are stored as given, with no checks. A null is kept and later posted as an
      /// empty field.
      /// </summary>
      public SendBatchSmsParm(string apiKey,string selectApiKey,string batchName,string das,string msg,string timing)
      {
         this.apiKey = apiKey;
         this.selectApiKey = selectApiKey;
         this.batchName = batchName;
         this.das = das;
         this.msg = msg;
         this.timing = timing;
      }

      /// <summary>
      /// The properties are virtual with plain get and set, so a value can be changed after
      /// construction and before the send call reads it.
      /// </summary>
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


      public virtual string BatchName
      {
         get
         {
            return batchName;
         }
         set
         {
            this.batchName = value;
         }
      }


      public virtual string Das
      {
         get
         {
            return das;
         }
         set
         {
            this.das = value;
         }
      }


      public virtual string Msg
      {
         get
         {
            return msg;
         }
         set
         {
            this.msg = value;
         }
      }


      public virtual string Timing
      {
         get
         {
            return timing;
         }
         set
         {
            this.timing = value;
         }
      }
      
   }

}
