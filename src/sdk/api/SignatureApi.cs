/*
 * Provides search, save and delete calls for SMS signatures, each building a new string dictionary
 * of form fields and posting it via HttpPostClient.sendPostRObject to the SignatureSearch,
 * SignatureSave or SignatureDel URL. Only the search result is wrapped, in SignatureReturn; save
 * and delete return the ReturnModel unchanged.
 */
using com.obdatra.sdk.client;
using com.obdatra.sdk.model;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Web;

namespace com.obdatra.sdk.api
{
    public class SignatureApi
    {
        /// <summary>
        /// 短信签名查询API
        /// </summary>
        /// <param name="apiKey">所属用户apiKey</param>
        /// <param name="signName">签名查询关键词,可以为空查所有</param>
        /// <returns>返回签名请求实例</returns>
        public static SignatureReturn SignatureSearch(string apiKey, string signName)
        {
            // 封装请求参数
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("apiKey", apiKey);
            parm.Add("signName", signName);

            return new SignatureReturn(HttpPostClient.sendPostRObject(URLConfig.SignatureSearchURL, parm));
        }

        /// <summary>
        /// Posts apiKey, selectApiKey and signName together in one request; none of them is checked
        /// for null or empty before the dictionary is built.
        /// </summary>
        public static ReturnModel SignatureSave(string apiKey, string selectApiKey, string signName)
        {
            // 封装请求参数
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("apiKey", apiKey);
            parm.Add("selectApiKey", selectApiKey);
            parm.Add("signName", signName);
            return HttpPostClient.sendPostRObject(URLConfig.SignatureSaveURL, parm);
        }

        /// <summary>
        /// Deletion sends only apiKey and selectApiKey; no signature name is included in the
        /// request.
        /// </summary>
        public static ReturnModel SignatureDel(string apiKey, string selectApiKey)
        {
            // 封装请求参数
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("apiKey", apiKey);
            parm.Add("selectApiKey", selectApiKey);
            return HttpPostClient.sendPostRObject(URLConfig.SignatureDelURL, parm);
        }
    }
}
