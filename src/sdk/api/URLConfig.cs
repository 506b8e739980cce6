/*
 * Holds every endpoint address as a public static string, built once when the type is first
 * initialized by appending a fixed path to HostURL. HostURL comes from the SMS_API_HOST
 * environment variable and falls back to a built-in default only when that variable is not set.
 * The API classes read these fields on each call, so they see whatever the fields hold at that
 * moment, but reassigning HostURL later does not rebuild the derived addresses.
 */
namespace com.obdatra.sdk.api
{
    public class URLConfig
    {
        /// <summary>
        /// 短信平台地址，取环境变量SMS_API_HOST，未设置时为默认地址
        /// </summary>
        public static string HostURL = System.Environment.GetEnvironmentVariable("SMS_API_HOST") ?? "http://203.0.113.10:12020";

        /// <summary>
        /// Every member is static, so an instance carries no state of its own.
        /// </summary>
        public URLConfig()
        {


        }

        /**
         * user begin
         */

        /// <summary>
        /// 短信会员登录的API
        /// </summary>
        public static string GetUserApiURL = HostURL + "/v1/user/get.json";

        /**
         * 获取短信报价请求API
         */
        public static string GetQuotedPriceApiURL = HostURL + "/v1/sys/getQuotedPrice.json";

        /**
         * 短信获取用户及子用户信息的API
         */
        public static string GetUserAccountsApiURL = HostURL + "/v1/admin/getUserAccounts.json";

        /**
         * 短信获取用户余额请求
         */

        public static string GetUserBalanceApiURL = HostURL + "/v1/admin/getUserBalance.json";


        /**
         * 短信发送单条短信请求API
         */
        public static string QuickSendSingleSmsApiURL = HostURL + "/v1/admin/quickSendSingleSms.json";

        /**
         * 	短信与彩信基本提交短信API
         */
        public static string SubmitApiURL = HostURL + "/v1/submit.json";

        /// <summary>
        /// 短信与彩信状态报告推送地址
        /// </summary>
        public static string DRURL = "***";

        /**
         * 短信签名查询请求API
         */
        public static string SignatureSearchURL = HostURL + "/v1/admin/signature.json";

        /// <summary>
        /// These fields are mutable public statics, so an assignment to one changes the address
        /// used by every later request that reads it.
        /// </summary>
        public static string SignatureSaveURL = HostURL + "/v1/admin/signature/save.json";

        /// <summary>
        /// SignatureApi.SignatureDel posts here with apiKey and selectApiKey.
        /// </summary>
        public static string SignatureDelURL = HostURL + "/v1/admin/signature/del.json";

        /**
         * 短信模板查询请求API
         */
        public static string TemplateSearchURL = HostURL + "/v1/admin/template.json";

        public static string TemplateSaveURL = HostURL + "/v1/admin/template/save.json";

        /// <summary>
        /// TemplateApi.TemplateDel posts here with only apiKey and templateId.
        /// </summary>
        public static string TemplateDelURL = HostURL + "/v1/admin/template/del.json";

        /**
         * apiKeys API
         */
        public static string APIKeySearchURL = HostURL + "/v1/admin/apiKeys.json";

        public static string APIKeyAddURL = HostURL + "/v1/admin/apiKeys/save.json";

        /// <summary>
        /// Unlike the add address above, this one ends in saveDr.json, and the two must not be
        /// swapped because each maps to a distinct path.
        /// </summary>
        public static string APIKeyUpdateURL = HostURL + "/v1/admin/apiKeys/saveDr.json";

        public static string APIKeyDelURL = HostURL + "/v1/admin/apiKeys/del.json";


        /**
         * 短信批量短信发送API
         */
        public static string QuickSendBatchSmsApiURL = HostURL + "/v1/admin/batch/submit.json";


        /// <summary>
        /// SmsSearchAPI.records posts its six query fields to this address.
        /// </summary>
        public static string SmsRecordsApiURL = HostURL + "/v1/admin/records.json";

        /// <summary>
        /// 获取短信批次记录接口地址
        /// </summary>
        public static string SmsBatchRecordsApiURL = HostURL + "/v1/admin/batch.json";


        /// <summary>
        /// 获取批次提交结果的API
        /// </summary>
        public static string SmsBatchStatusApiURL = HostURL + "/v1/admin/batch/status.json";

        /// <summary>
        /// 导出发送记录接口地址
        /// </summary>
        public static string SmsExportRecordsApiURL = HostURL + "/v1/admin/records/export.json";


        /// <summary>
        /// 短信充值API
        /// </summary>
        public static string RechargeAlipayApiURL = HostURL + "/v1/admin/recharge/alipay.json";

        /// <summary>
        /// 短信充值查询API
        /// </summary>
        public static string RechargeSearchApiURL = HostURL + "/v1/admin/recharge.json";


        /// <summary>
        /// 获取账户余额不足提醒信息API
        /// </summary>
        public static string GetBalanceRemindInfoApiURL = HostURL + "/v1/admin/getBalanceRemindInfo.json";

        /// <summary>
        /// 设置账户余额不足提醒参数API
        /// </summary>
        public static string SetBalanceRemindApiURL = HostURL + "/v1/admin/setBalanceRemind.json";

        /// <summary>
        /// 短信白名单IP查询API
        /// </summary>
        public static string WhiteIPSearchApiURL = HostURL + "/v1/admin/iplist.json";

        /// <summary>
        /// 短信白名单IP保存API
        /// </summary>
        public static string WhiteIPSaveApiURL = HostURL + "/v1/admin/iplist/save.json";

        /// <summary>
        /// 短信白名单IP删除API
        /// </summary>
        public static string WhiteIPDelApiURL = HostURL + "/v1/admin/iplist/del.json";

        /// <summary>
        /// 短信白名单IP验证开关设置API
        /// </summary>
        public static string WhiteIPSwitchApiURL = HostURL + "/v1/admin/iplist/switch.json";

        /// <summary>
        /// 短信黑名单IP查询API
        /// </summary>
        public static string BlackIPSearchApiURL = HostURL + "/v1/admin/blacklist.json";

        /// <summary>
        ///短信黑名单IP保存API
        /// </summary>
        public static string BlackIPSaveApiURL = HostURL + "/v1/admin/blacklist/save.json";

        /// <summary>
        /// 短信黑名单IP删除API
        /// </summary>
        public static string BlackIPDelApiURL = HostURL + "/v1/admin/blacklist/del.json";

        /// <summary>
        /// 获取会员账户信息
        /// </summary>
        public static string GetUserInfoApiURL = HostURL + "/v1/admin/getUserInfo.json";

        /// <summary>
        /// 更新会员账户信息
        /// </summary>
        public static string UpdateInfoApiURL = HostURL + "/v1/admin/user/updateinfo.json";

        /// <summary>
        /// 修改会员账户密码API
        /// </summary>
        public static string ChangePWDApiURL = HostURL + "/v1/admin/user/changepwd.json";
    }
}
