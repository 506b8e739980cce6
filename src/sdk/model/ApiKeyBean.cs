/*
 * Plain data holder for one API key entry: a key string, a DR URL and a nullable integer id, each
 * stored in a private field behind a virtual get/set property.
 */
using System;
using System.Xml.Serialization;

namespace sdk.model
{
    public class ApiKeyBean
    {
        private String apiKey;
        private String drUrl;
        private int? id;
        public virtual String ApiKey
        {
            get
            {
                return this.apiKey;
            }
            set
            {
                this.apiKey = value;
            }
        }
        public virtual String DrUrl
        {
            get
            {
                return this.drUrl;
            }
            set
            {
                this.drUrl = value;
            }
        }
        /// <summary>
        /// Nullable, so an entry may carry no id; string concatenation of a null Id prints as an
        /// empty string.
        /// </summary>
        public virtual int? Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }
    }
}
