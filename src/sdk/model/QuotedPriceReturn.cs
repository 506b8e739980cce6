/*
 * Wraps a generic reply and, when Code is 0 and data is present, converts data into a
 * QuotedPriceCovert holding two prices. Unlike the sibling wrappers it checks data for null and
 * discards conversion errors. As a result dataObject is never null, and it falls back to an
 * instance with both prices at 0.
 */
using Newtonsoft.Json;

namespace com.obdatra.sdk.model
{
    public class QuotedPriceReturn : ReturnModel
    {
        public QuotedPriceCovert dataObject = new QuotedPriceCovert();

        public QuotedPriceReturn(ReturnModel resultmodel) {
            Code = resultmodel.Code;
            Msg = resultmodel.Msg;
            Jsonstr = resultmodel.Jsonstr;
            data = resultmodel.data;
            if (Code == 0 && data!=null)
            {
                try {
                    dataObject = (QuotedPriceCovert)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(data), typeof(QuotedPriceCovert));
                }
                catch {

                }
            }
        }
    }

    public class QuotedPriceCovert {
        /// <summary>
        /// These are plain doubles, so a missing key reads as 0, and a caller cannot tell that
        /// apart from an actual zero price.
        /// </summary>
        private double vtprice;
        private double mtprice;
        public virtual double Vtprice
    {
        get
        {
            return vtprice;
        }
        set
        {
            this.vtprice = value;
        }
    }
        public virtual double Mtprice
    {
        get
        {
            return mtprice;
        }
        set
        {
            this.mtprice = value;
        }
    }
    }
}
