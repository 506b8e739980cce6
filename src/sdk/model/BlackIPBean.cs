using System;

namespace com.obdatra.sdk.model
{
    /// <summary>
    /// One list entry with a time, id, phone and user name.
    /// </summary>
    public class BlackIPBean
    {
        /// <summary>
        /// The time is held as a double, so the JSON must send a number here, not a date string.
        /// </summary>
        private double createTime;
        private int id;
        private System.String phone;
        private System.String userName;
        public virtual double CreateTime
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
        public virtual int Id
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
        public virtual System.String Phone
        {
            get
            {
                return phone;
            }
            set
            {
                this.phone = value;
            }
        }
        public virtual System.String UserName
        {
            get
            {
                return userName;
            }
            set
            {
                this.userName = value;
            }
        }
    }
}
