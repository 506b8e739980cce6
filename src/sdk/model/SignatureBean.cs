/*
 * Plain data holder for one entry of SignatureCovert.userSignatures, filled by Json.NET when
 * SignatureReturn converts a successful response.
 */
namespace com.obdatra.sdk.model
{
   public class SignatureBean
   {
      private string apiKey;

      /// <summary>
      /// Both times are nullable doubles, so a missing or null JSON value becomes null rather than
      /// 0. The number is kept exactly as the server sent it.
      /// </summary>
      private  double? signApplyTime;

      private  double? signAuditTime;

      private string signName;

      /// <summary>
      /// signStatus is kept as text, with no mapping to an enum.
      /// </summary>
      private string signStatus;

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


      public virtual double? SignApplyTime
      {
         get
         {
            return signApplyTime;
         }
         set
         {
            this.signApplyTime = value;
         }
      }


      public virtual double? SignAuditTime
      {
         get
         {
            return signAuditTime;
         }
         set
         {
            this.signAuditTime = value;
         }
      }


      public virtual string SignName
      {
         get
         {
            return signName;
         }
         set
         {
            this.signName = value;
         }
      }


      public virtual string SignStatus
      {
         get
         {
            return signStatus;
         }
         set
         {
            this.signStatus = value;
         }
      }
      
   }

}
