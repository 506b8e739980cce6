/*
 * Turns a generic reply into one with a typed remind-settings payload. The constructor copies
 * Code, Msg, Jsonstr and data, then, only when Code is 0, round-trips data through JSON text into
 * a BalanceRemindInfoCovert. Otherwise dataObject keeps its empty default, so readers do not get
 * null after a failed call.
 */
using Newtonsoft.Json;

namespace com.obdatra.sdk.model
{
    public class BalanceRemindInfoReturn:ReturnModel
    {
        public BalanceRemindInfoCovert dataObject = new BalanceRemindInfoCovert();

        public BalanceRemindInfoReturn(ReturnModel resultmodel){
            Code = resultmodel.Code;
            Msg = resultmodel.Msg;
            Jsonstr = resultmodel.Jsonstr;
            data = resultmodel.data;
            if (Code == 0)
            {
                // This is not wrapped in a try, so a conversion error leaves the constructor as an
                // exception. A null data serializes to the text null, which reads back as null and
                // replaces the default.
                dataObject = (BalanceRemindInfoCovert)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(data), typeof(BalanceRemindInfoCovert));
            }
        }
    }

    public class BalanceRemindInfoCovert {
        private string loginName;
        private string startTime;
        private double? remindBalance;
        private string endTime;
        /// <summary>
        /// Json.NET fills these properties from the reply's camel-case keys, because it matches
        /// property names without regard to case.
        /// </summary>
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
        public virtual string StartTime
    {
        get
        {
            return startTime;
        }
        set
        {
            this.startTime = value;
        }
    }
        /// <summary>
        /// This is nullable, so a reply without a remind balance leaves it null instead of 0.
        /// </summary>
        public virtual double? RemindBalance
    {
        get
        {
            return remindBalance;
        }
        set
        {
            this.remindBalance = value;
        }
    }
        public virtual string EndTime
    {
        get
        {
            return endTime;
        }
        set
        {
            this.endTime = value;
        }
    }
    }
}
