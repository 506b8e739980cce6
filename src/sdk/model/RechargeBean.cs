/*
 * Holds one entry of a recharge list reply. Json.NET fills it through the public properties by
 * matching the reply's camel-case keys without regard to case.
 */
namespace com.obdatra.sdk.model
{
    public class RechargeBean
    {
        /// <summary>
        /// Every numeric field is nullable, so a key absent from the reply stays null rather than
        /// becoming 0. Concatenating a null value into a printed string adds nothing after the
        /// label.
        /// </summary>
        private double? createTime;
        private int? id;
        private string rechargeNo;
        private int? status;
        private double? totalPrice;
        private string tradeNo;

        public virtual double? CreateTime
    {
        get
        {
            return createTime;
        }
        set
        {
            this.createTime = value;
        }
    }
        public virtual int? Id
    {
        get
        {
            return id;
        }
        set
        {
            this.id = value;
        }
    }
        public virtual string RechargeNo
    {
        get
        {
            return rechargeNo;
        }
        set
        {
            this.rechargeNo = value;
        }
    }
        public virtual int? Status
    {
        get
        {
            return status;
        }
        set
        {
            this.status = value;
        }

    }
        public virtual double? TotalPrice
    {
        get
        {
            return totalPrice;
        }
        set
        {
            this.totalPrice = value;
        }
    }
        public virtual string TradeNo
    {
        get
        {
            return tradeNo;
        }
        set
        {
            this.tradeNo = value;
        }
    }
    }
}
