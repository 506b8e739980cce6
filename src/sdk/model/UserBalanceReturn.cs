/*
 * Copies a ReturnModel and, when Code is 0, converts data into UserBalanceCovert, which holds a
 * single balance value.
 */
using Newtonsoft.Json;

namespace com.obdatra.sdk.model
{
   public class UserBalanceReturn:ReturnModel
   {
      public UserBalanceCovert dataObject=new UserBalanceCovert();

       public UserBalanceReturn(ReturnModel resultmodel)
       {
           this.Code = resultmodel.Code;
           this.Msg = resultmodel.Msg;
           this.Jsonstr = resultmodel.Jsonstr;
           this.data = resultmodel.data;
           if(Code==0)
           {
               dataObject = (UserBalanceCovert)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(data), typeof(UserBalanceCovert));
           }
       }
       
   }
   public class UserBalanceCovert
   {
      /// <summary>
      /// balance is a non-nullable double, so a missing key or a failed call leaves 0. Without
      /// checking Code, that cannot be told apart from a real zero balance. A JSON null throws
      /// during conversion.
      /// </summary>
      private  double balance;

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
      
   }
}
