/*
 * Four SMS calls that flatten their inputs into form fields and post them through
 * HttpPostClient.sendPostRObject, each returning the plain ReturnModel. The single and batch
 * quick-send calls read their fields from SendSingleSmsParm and SendBatchSmsParm objects; Submit
 * and BatchStatus take strings directly.
 */
using com.obdatra.sdk.client;
using com.obdatra.sdk.model;
using System.Collections.Generic;

namespace com.obdatra.sdk.api
{
   public class SendSmsApi
   {
      /// <summary>
      /// parm must not be null. Its getters are read without a check, so a null parm throws
      /// NullReferenceException before any request is made.
      /// </summary>
      public static ReturnModel QuickSendSingleSms(SendSingleSmsParm parm)
      {
          Dictionary<string, string> Dic = new Dictionary<string, string>();
          Dic.Add("apiKey", parm.ApiKey);
          Dic.Add("countryEn", parm.CountryEn);
          Dic.Add("mobile", parm.Mobile);
          Dic.Add("isDomestic", parm.IsDomestic);
          Dic.Add("smscontent", parm.Smscontent);
          return HttpPostClient.sendPostRObject(URLConfig.QuickSendSingleSmsApiURL, Dic);
      }



      public static ReturnModel Submit(string apiKey, string da, string msg)
      {
          Dictionary<string, string> Dic = new Dictionary<string, string>();
          Dic.Add("apiKey", apiKey);
          Dic.Add("da", da);
          Dic.Add("msg", msg);
          return HttpPostClient.sendPostRObject(URLConfig.SubmitApiURL, Dic);
      }




      /// <summary>
      /// Every value, timing included, is sent exactly as the caller formatted it. No conversion or
      /// validation happens before the post.
      /// </summary>
      public static ReturnModel QuickSendBatchSms(SendBatchSmsParm parm)
      {
          Dictionary<string, string> Dic = new Dictionary<string, string>();
          Dic.Add("apiKey", parm.ApiKey);
          Dic.Add("selectApiKey", parm.SelectApiKey);
          Dic.Add("batchName", parm.BatchName);
          Dic.Add("das", parm.Das);
          Dic.Add("msg", parm.Msg);
          Dic.Add("timing", parm.Timing);
          return HttpPostClient.sendPostRObject(URLConfig.QuickSendBatchSmsApiURL, Dic);
      }


      public static ReturnModel BatchStatus(string apiKey, string id, string status)
      {
          Dictionary<string, string> Dic = new Dictionary<string, string>();
          Dic.Add("apiKey", apiKey);
          Dic.Add("id", id);
          Dic.Add("status", status);

          return HttpPostClient.sendPostRObject(URLConfig.SmsBatchStatusApiURL, Dic);
      }

   }

}
