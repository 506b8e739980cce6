/*
 * Collects eight strings describing a user's profile: apiKey, userType, company, industry,
 * businessLicence, businessLicenceImg, realName and idcard. It only stores them. The constructor
 * and setters accept any value, including null.
 */
namespace com.obdatra.sdk.model
{
   public class UserInfoParm
   {
      private string apiKey;

      /// <summary>
      /// userType is a string here but an int in UserInfoCovert, so copying between the two needs a
      /// conversion, e.g. 1 to "1".
      /// </summary>
      private string userType;

      private string company;

      private string industry;

      private string businessLicence;

      /// <summary>
      /// businessLicenceImg is a string. Whatever form the image takes, this class holds it as text
      /// without checking it.
      /// </summary>
      private string businessLicenceImg;

      private string realName;

      private string idcard;

      /// <summary>
      /// Arguments are stored in the order given. Swapping two of these same-typed strings compiles
      /// without complaint but puts the values in the wrong fields.
      /// </summary>
      public UserInfoParm(string apiKey,string userType, string company,string industry,string businessLicence, string businessLicenceImg,string realName, string idcard)
      {
         this.apiKey = apiKey;
         this.userType = userType;
         this.company = company;
         this.industry = industry;
         this.businessLicence = businessLicence;
         this.businessLicenceImg = businessLicenceImg;
         this.realName = realName;
         this.idcard = idcard;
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


      public virtual string UserType
      {
         get
         {
            return userType;
         }
         set
         {
            this.userType = value;
         }
      }
      public virtual string Company
      {
         get
         {
            return company;
         }
         set
         {
            this.company = value;
         }
      }


      public virtual string Industry
      {
         get
         {
            return industry;
         }
         set
         {
            this.industry = value;
         }
      }


      public virtual string BusinessLicence
      {
         get
         {
            return businessLicence;
         }
         set
         {
            this.businessLicence = value;
         }
      }


      public virtual string BusinessLicenceImg
      {
         get
         {
            return businessLicenceImg;
         }
         set
         {
            this.businessLicenceImg = value;
         }
      }


      public virtual string RealName
      {
         get
         {
            return realName;
         }
         set
         {
            this.realName = value;
         }
      }


      public virtual string Idcard
      {
         get
         {
            return idcard;
         }
         set
         {
            this.idcard = value;
         }
      }

   }

}
