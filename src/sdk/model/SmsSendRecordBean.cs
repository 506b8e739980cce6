/*
 * Data holder for one sent-message record, used both in SmsSendRecordCovert.Smsrecords and in
 * SmsExportReordCovert.List. The fields come in two matching groups, dr and mt, each with a
 * nullable int status plus a string statuscode and errorcode. The numeric fields are nullable, so
 * a missing or null JSON value gives null.
 */
namespace com.obdatra.sdk.model
{
   public class SmsSendRecordBean
   {
      private string apiKey;

      private string countryCode;

      /// <summary>
      /// destAddr has the same name as the query filter field in SmsSendRecordParm.
      /// </summary>
      private string destAddr;

      private string drErrorcode;

      /// <summary>
      /// drStatus is an int?, while drStatuscode and drErrorcode are strings. The numeric status
      /// and the code text are kept separately and neither is derived from the other.
      /// </summary>
      private  int? drStatus;

      private string drStatuscode;

      /// <summary>
      /// feeCount is a nullable int stored as sent; this class does not combine it with price.
      /// </summary>
      private  int? feeCount;

      private string localMsgid;

      private string loginName;

      private string msgContent;

      private string mtErrorcode;

      private  int? mtStatus;

      private string mtStatuscode;

      /// <summary>
      /// price is a double?, so amounts carry binary floating-point rounding. For example, 0.1 +
      /// 0.2 gives 0.30000000000000004 when summed.
      /// </summary>
      private  double? price;

      /// <summary>
      /// submitTime is a raw double kept exactly as the JSON gave it; no date conversion happens
      /// here.
      /// </summary>
      private  double? submitTime;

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


      public virtual string CountryCode
      {
         get
         {
            return countryCode;
         }
         set
         {
            this.countryCode = value;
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


      public virtual string DrErrorcode
      {
         get
         {
            return drErrorcode;
         }
         set
         {
            this.drErrorcode = value;
         }
      }


      public virtual int? DrStatus
      {
         get
         {
            return drStatus;
         }
         set
         {
            this.drStatus = value;
         }
      }


      public virtual string DrStatuscode
      {
         get
         {
            return drStatuscode;
         }
         set
         {
            this.drStatuscode = value;
         }
      }


      public virtual int? FeeCount
      {
         get
         {
            return feeCount;
         }
         set
         {
            this.feeCount = value;
         }
      }


      public virtual string LocalMsgid
      {
         get
         {
            return localMsgid;
         }
         set
         {
            this.localMsgid = value;
         }
      }


      public virtual string LoginName
      {
         get
         {
            return loginName;
         }
         set
         {
            this.loginName = value;
         }
      }


      public virtual string MsgContent
      {
         get
         {
            return msgContent;
         }
         set
         {
            this.msgContent = value;
         }
      }


      public virtual string MtErrorcode
      {
         get
         {
            return mtErrorcode;
         }
         set
         {
            this.mtErrorcode = value;
         }
      }


      public virtual int? MtStatus
      {
         get
         {
            return mtStatus;
         }
         set
         {
            this.mtStatus = value;
         }
      }


      public virtual string MtStatuscode
      {
         get
         {
            return mtStatuscode;
         }
         set
         {
            this.mtStatuscode = value;
         }
      }


      public virtual double? Price
      {
         get
         {
            return price;
         }
         set
         {
            this.price = value;
         }
      }


      public virtual double? SubmitTime
      {
         get
         {
            return submitTime;
         }
         set
         {
            this.submitTime = value;
         }
      }

   }
}
