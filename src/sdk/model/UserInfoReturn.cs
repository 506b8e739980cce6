/*
 * Turns a ReturnModel from a user-info call into a typed profile. The constructor copies Code,
 * Msg, Jsonstr and data. Only when Code is 0 does it round-trip data through JSON into
 * UserInfoCovert, whose properties Json.NET matches to JSON names regardless of case. On any other
 * code, dataObject is the default instance: strings null, numbers 0.
 */
using Newtonsoft.Json;

namespace com.obdatra.sdk.model
{
   public class UserInfoReturn:ReturnModel
   {
      public UserInfoCovert dataObject = new UserInfoCovert();

       public UserInfoReturn(ReturnModel resultmodel)
       {
           this.Code = resultmodel.Code;
           this.Msg = resultmodel.Msg;
           this.Jsonstr = resultmodel.Jsonstr;
           this.data = resultmodel.data;
           if(Code==0)
           {
               dataObject = (UserInfoCovert)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(data), typeof(UserInfoCovert));
           }
           
       }
   }
   public class UserInfoCovert
   {
      /// <summary>
      /// balance, ipEnable and userType are non-nullable, so a missing key leaves 0 and a JSON null
      /// throws during conversion. balance is also returned on its own by UserBalanceReturn.
      /// </summary>
      private  double balance;

      private string businessLicence;

      private string businessLicenceImg;

      private string company;

      private string idcard;

      private string industry;

      /// <summary>
      /// ipEnable is kept as the raw int; nothing here maps it to a bool.
      /// </summary>
      private  int ipEnable;

      /// <summary>
      /// loginName matches the field of the same name in UserGetCovert.
      /// </summary>
      private string loginName;

      private string realName;

      /// <summary>
      /// userType arrives as an int here, while UserInfoParm carries it as a string.
      /// </summary>
      private  int userType;

      public virtual double Balance
      {
         get
         {
            return balance;
         }
         set
         {
            this.balance = value;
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


      public virtual int IpEnable
      {
         get
         {
            return ipEnable;
         }
         set
         {
            this.ipEnable = value;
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


      public virtual int UserType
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

   }
}
