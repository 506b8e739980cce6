/*
 * Wraps template search, save and delete: each method places its string arguments into a new
 * dictionary under fixed field names and posts it through HttpPostClient.sendPostRObject to the
 * TemplateSearch, TemplateSave or TemplateDel URL. Search results come back as TemplateReturn,
 * while save and delete return ReturnModel directly.
 */
using com.obdatra.sdk.client;
using com.obdatra.sdk.model;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Web;

namespace com.obdatra.sdk.api
{
    public class TemplateApi
    {
        /// <summary>
        /// 短信模板查询API
        /// </summary>
        /// <param name="apiKey">所属用户apiKey</param>
        /// <param name="searchApiKey">查询子账户apikey，空查询自己</param>
        /// <param name="keyword">查询关键字</param>
        /// <param name="pageNo">查询记录页码</param>
        /// <returns>返回短信模板请求实例</returns>
        public static TemplateReturn TemplateSearch(string apiKey, string searchApiKey, string keyword, string pageNo)
        {
            // 封装请求参数
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("apiKey", apiKey);
            // searchApiKey is always added to the dictionary, even when null or empty, so its key
            // is present in every search request built here.
            parm.Add("searchApiKey", searchApiKey);
            parm.Add("keyword", keyword);
            parm.Add("pageNo", pageNo);
            return new TemplateReturn(HttpPostClient.sendPostRObject(URLConfig.TemplateSearchURL, parm));
        }

        /// <summary>
        /// The same URL and field set are used whatever templateId holds, so this method makes no
        /// distinction of its own between a new and an existing template.
        /// </summary>
        public static ReturnModel TemplateSave(string apiKey, string templateType, string templateContent, string selectApiKey, string templateId, string appUrl)
        {
            // 封装请求参数
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("apiKey", apiKey);
            parm.Add("templateType", templateType);
            parm.Add("templateContent", templateContent);
            parm.Add("selectApiKey", selectApiKey);
            parm.Add("templateId", templateId);
            parm.Add("appUrl", appUrl);
            return HttpPostClient.sendPostRObject(URLConfig.TemplateSaveURL, parm);
        }

        public static ReturnModel TemplateDel(string apiKey, string templateId)
        {
            // 封装请求参数
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("apiKey", apiKey);
            // Deletion is keyed only by templateId together with the caller's apiKey.
            parm.Add("templateId", templateId);
            return HttpPostClient.sendPostRObject(URLConfig.TemplateDelURL, parm);
        }

    }
}
