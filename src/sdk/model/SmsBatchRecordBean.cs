/*
 * Data holder for one batch record, found in SmsBatchRecordCovert.BatchDtos after
 * SmsBatchRecordReturn converts a successful response. Every numeric field is nullable. A key
 * missing from the JSON, or sent as null, therefore leaves null instead of failing or becoming 0.
 * This differs from the non-nullable ints in SmsSendRecordCovert.
 */
namespace com.obdatra.sdk.model
{
   public class SmsBatchRecordBean
   {
      private string apiKey;

      private string batchName;

      private string content;

      /// <summary>
      /// id is an int? here. If it is passed to SendSmsApi.BatchStatus, which takes id as a string,
      /// it has to be converted first.
      /// </summary>
      private  int? id;

      /// <summary>
      /// The counts are stored as sent. Nothing here checks that the success, fail and unsent
      /// counts add up to totalNum.
      /// </summary>
      private  int? sendFailNum;

      private  int? sendSuccessNum;

      /// <summary>
      /// status is a nullable int with no enum mapping; the raw code is kept.
      /// </summary>
      private  int? status;

      /// <summary>
      /// The time fields are doubles kept exactly as the server sent them. No conversion to
      /// DateTime happens in this class.
      /// </summary>
      private  double? submitTime;

      private  double? submitTimeDt;

      private  double? timing;

      private  int? totalNum;

      private  int? unSendNum;

      private  int? userBaseId;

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


      public virtual string Content
      {
         get
         {
            return content;
         }
         set
         {
            this.content = value;
         }
      }


      public virtual int? Id
      {
         get
         {
            return id;
         }
         set
         {
            this.id = value;
         }
      }


      public virtual int? SendFailNum
      {
         get
         {
            return sendFailNum;
         }
         set
         {
            this.sendFailNum = value;
         }
      }


      public virtual int? SendSuccessNum
      {
         get
         {
            return sendSuccessNum;
         }
         set
         {
            this.sendSuccessNum = value;
         }
      }


      public virtual int? Status
      {
         get
         {
            return status;
         }
         set
         {
            this.status = value;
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


      public virtual double? SubmitTimeDt
      {
         get
         {
            return submitTimeDt;
         }
         set
         {
            this.submitTimeDt = value;
         }
      }


      public virtual double? Timing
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


      public virtual int? TotalNum
      {
         get
         {
            return totalNum;
         }
         set
         {
            this.totalNum = value;
         }
      }


      public virtual int? UnSendNum
      {
         get
         {
            return unSendNum;
         }
         set
         {
            this.unSendNum = value;
         }
      }


      public virtual int? UserBaseId
      {
         get
         {
            return userBaseId;
         }
         set
         {
            this.userBaseId = value;
         }
      }

   }

}
