using com.obdatra.sdk.client;
using com.obdatra.sdk.model;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace com.obdatra.sdk.api
{
    /// <summary>
    /// Static wrappers for the login, account, balance, profile and password endpoints.
    /// </summary>
    public class UserManageApi
    {
        /// <summary>
        /// 请求获取会员登录
        /// </summary>
        /// <param name="loginName">登录帐号</param>
        /// <param name="password">明文登录密码</param>
        /// <returns>返回会员登录请求实例</returns>
        public static UserGetReturn GetUser(string loginName, string password)
        {
            // 封装请求参数
            Dictionary<string, string> parm = new Dictionary<string, string>();
            // The password is posted exactly as passed in; nothing is hashed or encoded here.
            parm.Add("loginName", loginName);
            parm.Add("password", password);
            return new UserGetReturn(HttpPostClient.sendPostRObject(URLConfig.GetUserApiURL, parm));
        }

        /// <summary>
        /// 短信获取会员及子账户信息
        /// </summary>
        /// <param name="apiKey">查询的API接口信息</param>
        /// <returns>返回会员账户信息请求实例</returns>
        public static UserAccountsReturn GetUserAccounts(string apiKey)
        {
            // 封装请求参数
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("apiKey", apiKey);
            return new UserAccountsReturn(HttpPostClient.sendPostRObject(URLConfig.GetUserAccountsApiURL, parm));
        }

        /// <summary>
        /// 短信获取用户短信余额请求
        /// </summary>
        /// <param name="apiKey">所属用户apiKey</param>
        /// <returns>返回会员余额请求实例</returns>
        public static UserBalanceReturn GetUserBalance(string apiKey)
        {
            // 封装请求参数
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("apiKey", apiKey);
            return new UserBalanceReturn(HttpPostClient.sendPostRObject(URLConfig.GetUserBalanceApiURL, parm));
        }

        /// <summary>
        /// 短信获取用户账户信息
        /// </summary>
        /// <param name="apiKey">所属用户apiKey</param>
        /// <returns>返回会员账户信息请求实例</returns>
        public static UserInfoReturn GetUserInfo(string apiKey)
        {
            // 封装请求参数
            Dictionary<string, string> parm = new Dictionary<string, string>();
            parm.Add("apiKey", apiKey);


            return new UserInfoReturn(HttpPostClient.sendPostRObject(URLConfig.GetUserInfoApiURL, parm));
        }

        /// <summary>
        /// 短信更新用户账户信息
        /// </summary>
        /// <param name="parm">UserInfoParm，id  短信会员账户的主键标识、apiKey  会员账户的apiKey 、 
        /// userType 会员账户类型：ENTERPRISE  企业会员，PERSONAL 个人会员、
        /// company 会员公司或个人的名称、
        /// industry  行业分类：0 政府,1 金融,2 教育,3 房产,4 物流,5 医疗保健,6 批发零售,
        /// 7 旅游,8 快递,9 邮政,10 IT,11 服务业,12 生物制药,13 汽车,14 化工,15 生产制造,
        /// 16 商粮油,17 化肥农药,18 食品饮料,19 通信,20 服装,21 机械,22 卫生,23 广告传媒,24 酒店餐饮)、
        /// businessLicence  企业会员的营业执照号码、
        /// businessLicenceImg  企业会员的营业执照照片上传后返回的路径、
        /// realName  个人会员的名称、
        /// idcart 个人会员的身份证号</param>
        /// <returns>返回请求实例</returns>

        public static ReturnModel UpdateUserInfo(UserInfoParm parm)
        {
            // 封装请求参数
            Dictionary<string, string> parm2 = new Dictionary<string, string>();
            // parm must not be null. Eight keys are sent, and each is added even when its property
            // is null.
            parm2.Add("apiKey", parm.ApiKey);
            parm2.Add("userType", parm.UserType);
            parm2.Add("company", parm.Company);
            parm2.Add("industry", parm.Industry);
            parm2.Add("businessLicence", parm.BusinessLicence);
            parm2.Add("businessLicenceImg", parm.BusinessLicenceImg);
            parm2.Add("realName", parm.RealName);
            // The wire key is "idcart" while the property is Idcard; the key text is what the
            // server receives.
            parm2.Add("idcart", parm.Idcard);

            // Returns the plain ReturnModel, with no typed wrapper.
            return HttpPostClient.sendPostRObject(URLConfig.UpdateInfoApiURL, parm2);
        }

        /// <summary>
        /// 短信修改用户账户密码
        /// </summary>
        /// <param name="apiKey">所属用户apiKey</param>
        /// <param name="oldpwd">账户原密码的MD5值</param>
        /// <param name="newpwd">账户新密码的MD5值</param>
        /// <returns>返回请求实例</returns>
        public static ReturnModel ChangePWD(string apiKey, string oldpwd, string newpwd)
        {
            // 封装请求参数
            Dictionary<string, string> parm = new Dictionary<string, string>();
            // Nothing is hashed here, so callers must pass the MD5 digests of both passwords
            // themselves.
            parm.Add("apiKey", apiKey);
            parm.Add("oldpwd", oldpwd);
            parm.Add("newpwd", newpwd);
            return HttpPostClient.sendPostRObject(URLConfig.ChangePWDApiURL, parm);
        }


    }
}
