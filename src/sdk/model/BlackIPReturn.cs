/*
 * Wraps a generic reply and, on Code 0, converts its untyped data into a BlackIPDataCovert holding
 * a list of BlackIPBean entries plus three counts. The conversion serializes data back to JSON
 * text and reads it as the target type, so the list and counts are filled by name from the reply.
 * Any other code leaves dataObject as a fresh empty instance whose list is null and counts are 0.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace com.obdatra.sdk.model
{
    public class BlackIPReturn: ReturnModel
    {
        public BlackIPDataCovert dataObject = new BlackIPDataCovert();

        public BlackIPReturn(ReturnModel resultmodel){
            Code = resultmodel.Code;
            Msg = resultmodel.Msg;
            Jsonstr = resultmodel.Jsonstr;
            data = resultmodel.data;
            // Only this branch replaces the default. With a null data the JSON round trip yields
            // null.
            if (Code == 0)
            {
                dataObject = (BlackIPDataCovert)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(data), typeof(BlackIPDataCovert));
            }
        }
    }

    public class BlackIPDataCovert {
        private IList<BlackIPBean> userIplists;
        private int size;
        private int totalPages;
        private int totalElements;
        public virtual IList<BlackIPBean> UserIplists
        {
            get
            {
                return userIplists;
            }
            set
            {
                this.userIplists = value;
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
