/*
 * Wraps two recharge endpoints: RechargeAlipay posts apiKey and money, and RechargeSearch posts
 * apiKey and pageNo, both through HttpPostClient.sendPostRObject to addresses from URLConfig. Each
 * wraps the returned ReturnModel in its own result type, RechargeAlipayReturn or RechargeReturn.
 */
using com.obdatra.sdk.client;
using com.obdatra.sdk.model;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Web;

namespace com.obdatra.sdk.api
{
    public class RechargeApi
    {
        /// <summary>
        /// 短信充值API
        /// </summary>
        /// <param name="apiKey">充值账户的apikey</param>
        /// <param name="money">充值金额</param>
        /// <returns></returns>
        public static RechargeAlipayReturn RechargeAlipay(string apiKey, string money)
        {
            // 封装请求参数
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("apiKey", apiKey);
            // money is forwarded as a string with no parsing or range check, so no format or
            // amount rule is enforced at this point.
            parm.Add("money", money);
            return new RechargeAlipayReturn(HttpPostClient.sendPostRObject(URLConfig.RechargeAlipayApiURL, parm));
        }

        /// <summary>
        /// 短信充值查询
        /// </summary>
        /// <param name="apiKey">充值账户apikey</param>
        /// <param name="pageNo">分页查询的分页</param>
        /// <returns></returns>
        public static RechargeReturn RechargeSearch(string apiKey, string pageNo)
        {
            // 封装请求参数
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("apiKey", apiKey);
            // pageNo is also a plain string, and no default page is substituted here when it is
            // null or empty.
            parm.Add("pageNo", pageNo);
            return new RechargeReturn(HttpPostClient.sendPostRObject(URLConfig.RechargeSearchApiURL, parm));
        }
    }
}
