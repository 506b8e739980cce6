/*
 * Copies a ReturnModel and, only when Code is 0, converts its data into a typed list of
 * SignatureBean.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace com.obdatra.sdk.model
{
   public class SignatureReturn:ReturnModel
   {
      public SignatureCovert dataObject=new SignatureCovert();

       public SignatureReturn(ReturnModel resultmodel)
       {
           this.Code = resultmodel.Code;
           this.Msg = resultmodel.Msg;
           this.Jsonstr = resultmodel.Jsonstr;
           this.data = resultmodel.data;
           if(Code==0)
           {
               // Serializing data back to JSON and reading it as SignatureCovert reshapes the
               // untyped value into the class. On any other code, userSignatures stays null.
               dataObject = (SignatureCovert)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(data), typeof(SignatureCovert));
           }
       }
   }
   public class SignatureCovert
   {
       public IList<SignatureBean> userSignatures;
   }
}
