/*
 * Offers three record queries: a paged send-record search built from an SmsSendRecordParm object,
 * a batch lookup by name and submit time, and an export request keyed only by apiKey. Each builds
 * a new dictionary of form fields, posts it with HttpPostClient.sendPostRObject to its URLConfig
 * address, and wraps the ReturnModel in a query-specific result type.
 */
using com.obdatra.sdk.client;
using com.obdatra.sdk.model;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Web;

namespace com.obdatra.sdk.api
{
    public class SmsSearchAPI
    {

        /// <summary>
        /// 提交序列API记录查询
        /// </summary>
        /// <param name="parm">参数类</param>
        /// <returns></returns>
        public static SmsSendRecordReturn records(SmsSendRecordParm parm)
        {
            // 封装请求参数
            Dictionary<string, string> paramete = new Dictionary<string, string>();
            // Every field is read from parm, so a null parm throws NullReferenceException here,
            // before any request is made.
            paramete.Add("apiKey", parm.ApiKey);
            paramete.Add("pageNo", parm.PageNo);
            paramete.Add("selectApiKey", parm.SelectApiKey);
            // Start and end times are copied as strings with no check that the start precedes the
            // end; each property value is forwarded unchanged.
            paramete.Add("createTimeStart", parm.CreateTimeStart);
            paramete.Add("createTimeEnd", parm.CreateTimeEnd);
            paramete.Add("destAddr", parm.DestAddr);
            return new SmsSendRecordReturn(HttpPostClient.sendPostRObject(URLConfig.SmsRecordsApiURL, paramete));
        }

        /// <summary>
        /// 短信批次API查询
        /// </summary>
        /// <param name="apiKey">所属账户apikey</param>
        /// <param name="batchName">批次名称</param>
        /// <param name="submitTime">提交时间,yyyMMdd</param>
        /// <returns></returns>
        public static SmsBatchRecordReturn batchRecords(string apiKey, string batchName, string submitTime)
        {
            // 封装请求参数
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("apiKey", apiKey);
            parm.Add("batchName", batchName);
            // submitTime is sent exactly as given, without any check against the date format
            // described above.
            parm.Add("submitTime", submitTime);
            return new SmsBatchRecordReturn(HttpPostClient.sendPostRObject(URLConfig.SmsBatchRecordsApiURL, parm));
        }

        /// <summary>
        ///提交记录导出查询
        /// </summary>
        /// <param name="apiKey">所属用户apiKey</param>
        /// <returns>返回提交记录请求实例</returns>
        public static SmsExportReordReturn RecordEexport(string apiKey)
        {
            // 封装请求参数
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("apiKey", apiKey);

            return new SmsExportReordReturn(HttpPostClient.sendPostRObject(URLConfig.SmsExportRecordsApiURL, parm));
        }

    }
}
