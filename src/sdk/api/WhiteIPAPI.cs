/*
 * Manages the IP white list through four static calls: search, save, delete, and an on/off switch
 * for IP checking. Each puts its arguments into a new string dictionary under fixed field names
 * and posts it with HttpPostClient.sendPostRObject to the matching URLConfig white-list address.
 * Only search wraps the reply, in WhiteIPReturn; the other three return the ReturnModel unchanged.
 */
using com.obdatra.sdk.client;
using com.obdatra.sdk.model;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Web;

namespace com.obdatra.sdk.api
{
    /// <summary>
    /// 白名单管理
    /// </summary>
    public class WhiteIPAPI
    {
        /// <summary>
        /// 短信白名单查询
        /// </summary>
        /// <param name="apiKey">所属用户apiKey</param>
        /// <param name="ip">查询的ip信息,可空为查询所有</param>
        /// <returns>返回白名单请求实例</returns>
        public static WhiteIPReturn WhiteIPSearch(string apiKey, string ip)
        {
            // 封装请求参数
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("apiKey", apiKey);
            // The ip field is added even when null, and nothing here converts null to an empty
            // string, so either value reaches sendPostRObject as given.
            parm.Add("ip", ip);
            return new WhiteIPReturn(HttpPostClient.sendPostRObject(URLConfig.WhiteIPSearchApiURL, parm));
        }

        /// <summary>
        /// 短信白名单IP地址添加保存
        /// </summary>
        /// <param name="apiKey">所属用户apiKey</param>
        /// <param name="ip">IP地址</param>
        /// <param name="remark">ip备注</param>
        /// <returns>返回请求实例</returns>
        public static ReturnModel WhiteIPSave(string apiKey, string ip, string remark)
        {
            // 封装请求参数
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("apiKey", apiKey);
            parm.Add("ip", ip);
            // All three fields are placed in the dictionary regardless of value, so a blank remark
            // still occupies its key.
            parm.Add("remark", remark);

            return HttpPostClient.sendPostRObject(URLConfig.WhiteIPSaveApiURL, parm);
        }

        /// <summary>
        /// 短信白名单IP删除
        /// </summary>
        /// <param name="apiKey">所属用户apiKey</param>
        /// <param name="delid">要删除白名单的id信息</param>
        /// <returns>返回请求实例</returns>
        public static ReturnModel WhiteIPDel(string apiKey, string delid)
        {

            // 封装请求参数
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("apiKey", apiKey);
            // The entry is removed by its id rather than by its IP text, and the value is passed
            // through unchecked.
            parm.Add("delid", delid);

            return HttpPostClient.sendPostRObject(URLConfig.WhiteIPDelApiURL, parm);
        }

        /// <summary>
        /// 短信白名单IP验证开关设置
        /// </summary>
        /// <param name="apiKey">所属用户apiKey</param>
        /// <param name="on">是否开启白名单IP验证，0为关闭，1为开启</param>
        /// <returns>返回请求实例</returns>
        public static ReturnModel WhiteIPSwitch(string apiKey, string on)
        {
            // 封装请求参数
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("apiKey", apiKey);
            // on is forwarded as a string with no check that it is 0 or 1.
            parm.Add("on", on);
            return HttpPostClient.sendPostRObject(URLConfig.WhiteIPSwitchApiURL, parm);
        }




    }
}
