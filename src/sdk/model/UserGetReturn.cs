/*
 * Copies a ReturnModel and, when Code is 0, converts data into UserGetCovert: a login name plus a
 * list of AccountBean. AccountBean, defined here, also backs UserAccountsCovert.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace com.obdatra.sdk.model
{
   public class UserGetReturn:ReturnModel
   {
      public UserGetCovert dataObject = new UserGetCovert();

       public UserGetReturn(ReturnModel resultmodel)
       {
           this.Code = resultmodel.Code;
           this.Msg = resultmodel.Msg;
           this.Jsonstr = resultmodel.Jsonstr;
           this.data = resultmodel.data;
           if(Code==0)
           {
               dataObject = (UserGetCovert)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(data), typeof(UserGetCovert));
           }
       }
   }

   public class UserGetCovert
   {
      private string loginName;
      public IList<AccountBean> accounts;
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
      
   }
   /// <summary>
   /// AccountBean exposes only apiKey, as a public field, so Json.NET ignores any other JSON keys
   /// in an account entry.
   /// </summary>
   public class AccountBean
   {
       public string apiKey;
      
   }
}
