/*
 * Wraps a generic reply and, only when Code is 0, converts its untyped data into a RechargeCovert:
 * a list of RechargeBean entries and three counts. The data object is serialized to JSON text and
 * then read as the target type, which maps keys onto properties by name. Otherwise dataObject
 * stays a fresh instance with a null list and zero counts, which is why the list is null-checked
 * before looping.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace com.obdatra.sdk.model
{
    public class RechargeReturn : ReturnModel
    {
        public RechargeCovert dataObject = new RechargeCovert();

        public RechargeReturn(ReturnModel resultmodel){
            Code = resultmodel.Code;
            Msg = resultmodel.Msg;
            Jsonstr = resultmodel.Jsonstr;
            data = resultmodel.data;
            if (Code == 0)
            {
                // This is not wrapped in a try, so a payload that cannot be read as RechargeCovert
                // throws out of the constructor.
                dataObject = (RechargeCovert)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(data), typeof(RechargeCovert));
            }
        }
    }

    public class RechargeCovert {
        private int size;
        private int totalPages;
        private int totalElements;
        private IList<RechargeBean> recharges;
        public virtual IList<RechargeBean> Recharges
        {
            get
            {
                return recharges;
            }
            set
            {
                this.recharges = value;
            }
        }
        public virtual int Size
    {
        get
        {
            return size;
        }
        set
        {
            this.size = value;
        }
    }
        public virtual int TotalPages
    {
        get
        {
            return totalPages;
        }
        set
        {
            this.totalPages = value;
        }
    }
        public virtual int TotalElements
    {
        get
        {
            return totalElements;
        }
        set
        {
            this.totalElements = value;
        }
    }
    }
}
