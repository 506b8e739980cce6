/*
 * Wraps a generic reply as one with a typed payload: the constructor copies the four reply members
 * and, only when Code is 0, turns the untyped data into an ApiKeyCovert by writing it to JSON text
 * and reading it back as that type.
 */
using com.obdatra.sdk.model;
using Newtonsoft.Json;
using sdk.model;
using System.Collections.Generic;

namespace com.obdatra.sdk.model
{
    public class ApiKeyReturn : ReturnModel
    {
        public ApiKeyCovert dataObject = new ApiKeyCovert();

        public ApiKeyReturn(ReturnModel resultmodel){
            Code = resultmodel.Code;
            Msg = resultmodel.Msg;
            Jsonstr = resultmodel.Jsonstr;
            data = resultmodel.data;
            if (Code == 0)
            {
                dataObject = (ApiKeyCovert)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(data), typeof(ApiKeyCovert));
            }
        }
    }

    public class ApiKeyCovert {
        /// <summary>
        /// Json.NET fills this public field from a userApiKeys key. It stays null when that key is
        /// absent, or when Code is non-zero and the default instance is kept.
        /// </summary>
        public IList<ApiKeyBean> userApiKeys;
    }
}
