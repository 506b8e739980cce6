/*
 * Defines the base reply shape the wrappers derive from: a numeric Code, a message, the raw reply
 * text in Jsonstr, and an untyped data payload that each wrapper converts into its own type when
 * Code is 0.
 */
using System;

namespace com.obdatra.sdk.model
{
    public class ReturnModel
    {
        //0 成功
        private int code;
        private String msg;
        private String jsonstr;
        /// <summary>
        /// This is typed as object, so each wrapper picks its own target type when converting it
        /// through JSON text.
        /// </summary>
        public object data;

        public virtual int Code
        {
            get
            {
                return code;
            }
            set
            {
                this.code = value;
            }
        }
        public virtual String Msg
        {
            get
            {
                return msg;
            }
            set
            {
                this.msg = value;
            }
        }
        public virtual String Jsonstr
        {
            get
            {
                return jsonstr;
            }
            set
            {
                this.jsonstr = value;
            }
        }
    }
}
