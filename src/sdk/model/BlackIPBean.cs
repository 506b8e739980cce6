/*
 * Holds one entry of a list reply. Json.NET fills it through the public properties, matching the
 * reply's camel-case keys to them without regard to case.
 */
using System;

namespace com.obdatra.sdk.model
{
    public class BlackIPBean
    {
        /// <summary>
        /// CreateTime and Id are not nullable, so a key missing from the reply leaves 0 rather than
        /// null. Phone and UserName stay null instead.
        /// </summary>
        private double createTime;
        private int id;
        private String phone;
        private String userName;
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
        public virtual String Phone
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
        public virtual String UserName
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
