/*
 * Exposes two static calls for the low-balance reminder, each copying its string arguments into a
 * fresh form dictionary and posting it through HttpPostClient.sendPostRObject to the matching
 * URLConfig address. The read call wraps the reply in BalanceRemindInfoReturn, while the setter
 * returns the ReturnModel as received.
 */
using com.obdatra.sdk.client;
using com.obdatra.sdk.model;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Web;

namespace com.obdatra.sdk.api
{
    public class BalanceRemindApi
    {
        /// <summary>
        /// 获取账户余额不足提醒信息API
        /// </summary>
        /// <param name="apiKey">所属账户apikey</param>
        /// <returns>返回账户余额不足请求实例</returns>
        public static BalanceRemindInfoReturn GetBalanceRemindInfo(string apiKey)
        {
            // 封装请求参数
            Dictionary<string, string> parm = new Dictionary<string, string>();
            // Keys must stay unique within the dictionary, since Dictionary.Add throws
            // ArgumentException on a repeated key.
            parm.Add("apiKey", apiKey);

            return new BalanceRemindInfoReturn(HttpPostClient.sendPostRObject(URLConfig.GetBalanceRemindInfoApiURL, parm));
        }

        /// <summary>
        /// 设置账户余额不足提醒参数API
        /// </summary>
        /// <param name="apiKey">所属账户apikey</param>
        /// <param name="remindBalance">余额提醒数,100的倍数,0表示不提醒</param>
        /// <param name="startTime">余额提醒开始时间，格式：HH；0表示不提醒，仅在截止时间不为0时有效； OR空为默认时间段0</param>
        /// <param name="endTime">余额提醒结束时间，格式：hh；0表示不提醒，仅在截止时间不为0时有效；OR空为默认时间段0</param>
        /// <returns>返回账户余额不足请求实例</returns>
        public static ReturnModel SetBalanceRemind(string apiKey, string remindBalance, string startTime, string endTime)
        {
            // 封装请求参数
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("apiKey", apiKey);
            // The value is passed through as given; this method does no check for the
            // multiple-of-100 rule or for numeric format.
            parm.Add("remindBalance", remindBalance);
            parm.Add("startTime", startTime);
            parm.Add("endTime", endTime);

            return HttpPostClient.sendPostRObject(URLConfig.SetBalanceRemindApiURL, parm);
        }
    }
}
