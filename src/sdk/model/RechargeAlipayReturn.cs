/*
 * Wraps a generic reply and, only when Code is 0, converts its untyped data through JSON text into
 * a RechargeAlipayCovert carrying one string, TextHtml. On any other code dataObject stays an
 * empty instance whose TextHtml is null.
 */
using Newtonsoft.Json;

namespace com.obdatra.sdk.model
{
    public class RechargeAlipayReturn : ReturnModel
    {
        public RechargeAlipayCovert dataObject = new RechargeAlipayCovert();

        public RechargeAlipayReturn(ReturnModel resultmodel){
            Code = resultmodel.Code;
            Msg = resultmodel.Msg;
            Jsonstr = resultmodel.Jsonstr;
            data = resultmodel.data;
            if (Code == 0)
            {
                dataObject = (RechargeAlipayCovert)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(data), typeof(RechargeAlipayCovert));
            }
        }
    }

    public class RechargeAlipayCovert
    {
        /// <summary>
        /// Json.NET fills this from a textHtml key through the property, matched without regard to
        /// case.
        /// </summary>
        private string textHtml;
        public virtual string TextHtml
        {
            get
            {
                return textHtml;
            }
            set
            {
                this.textHtml = value;
            }
        }
    }
}
