/*
 * Copies a ReturnModel and, when Code is 0, converts data into UserAccountsCovert. Its
 * userAccounts list holds AccountBean entries, defined in UserGetReturn.cs.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace com.obdatra.sdk.model
{
   public class UserAccountsReturn:ReturnModel
   {
      /// <summary>
      /// On a non-zero Code this default stays and userAccounts is null.
      /// </summary>
      public UserAccountsCovert dataObject = new UserAccountsCovert();

       public UserAccountsReturn(ReturnModel resultmodel)
       {
           this.Code = resultmodel.Code;
           this.Msg = resultmodel.Msg;
           this.Jsonstr = resultmodel.Jsonstr;
           this.data = resultmodel.data;
           if(Code==0)
           {
               dataObject = (UserAccountsCovert)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(data), typeof(UserAccountsCovert));
           }
       }

   }
   public class UserAccountsCovert
   {
       public IList<AccountBean> userAccounts;
   }
}
