/*
 * Console checks for the user-management calls. Each method makes a first call meant to succeed
 * and a second with a bad key or a changed second argument meant to fail, printing the raw reply,
 * Code and Msg after each. The GetUser and GetUserAccounts payloads are read through their account
 * lists behind a null check. Balance and info fields are printed straight from dataObject without
 * a Code check. The update and password tests print only the generic reply.
 */
using com.obdatra.sdk.api;
using com.obdatra.sdk.model;
using System;

namespace com.obdatra.test
{
    public class UserManageApiTest
    {
        public static void TestGetUser()
        {
            // The banners only label which call follows; whether the call actually succeeded shows
            // in the printed Code and Msg.
            Console.WriteLine("==========》访问成功：");
            // This takes two plain strings rather than an API key, and the failure call below
            // changes only the second one.
            UserGetReturn returnModel = UserManageApi.GetUser("13000000000", "123456");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
            Console.WriteLine("返回数据：");
            if (returnModel.Code == 0)
            {
                if (returnModel.dataObject.accounts != null)
                {
                    for (int i = 0; i < returnModel.dataObject.accounts.Count; i++)
                    {
                        // One line is printed per account, in list order, with no index label,
                        // unlike the recharge and template tests.
                        Console.WriteLine("apiKey：" + returnModel.dataObject.accounts[i].apiKey);
                    }
                }
            }

            Console.WriteLine("==========》访问失败：");
            // This uses the same first string with a different second string, so only that value
            // changes between the two calls.
            returnModel = UserManageApi.GetUser("13000000000", "1234567");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
            // The failure path prints this header but no data, since the accounts loop exists only
            // in the first half.
            Console.WriteLine("返回数据：");
        }


        public static void TestGetUserAccounts()
        {
            Console.WriteLine("==========》访问成功：");
            // Only an API key is needed here, unlike GetUser above.
            UserAccountsReturn returnModel = UserManageApi.GetUserAccounts("YOUR_API_KEY");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
            Console.WriteLine("返回数据：");
            // userAccounts is null when the call fails or the reply holds no list, so it is checked
            // before the loop.
            if (returnModel.dataObject.userAccounts != null)
            {
                for (int i = 0; i < returnModel.dataObject.userAccounts.Count; i++)
                {
                    Console.WriteLine("apiKey：" + returnModel.dataObject.userAccounts[i].apiKey);
                }
            }
            Console.WriteLine("==========》访问失败：");
            // This repeats the query with the key 111, and the payload is not read on this path.
            returnModel = UserManageApi.GetUserAccounts("111");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
        }

        public static void TestGetUserBalance()
        {
            Console.WriteLine("==========》访问成功：");
            UserBalanceReturn returnModel = UserManageApi.GetUserBalance("YOUR_API_KEY");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
            Console.WriteLine("返回数据：");
            // This is read without checking Code, so its output is meaningful only when the call
            // succeeded.
            Console.WriteLine("余额：" + returnModel.dataObject.Balance);
            Console.WriteLine("==========》访问失败：");
            returnModel = UserManageApi.GetUserBalance("111");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
        }

        public static void TestGetUserInfo()
        {
            Console.WriteLine("==========》访问成功：");
            UserInfoReturn returnModel = UserManageApi.GetUserInfo("YOUR_API_KEY");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
            Console.WriteLine("返回数据：");
            // The info fields are likewise printed unconditionally, and their values count only
            // when Code is 0.
            Console.WriteLine("balance：" + returnModel.dataObject.Balance);
            Console.WriteLine("businessLicence：" + returnModel.dataObject.BusinessLicence);
            Console.WriteLine("businessLicenceImg：" + returnModel.dataObject.BusinessLicenceImg);
            Console.WriteLine("company：" + returnModel.dataObject.Company);
            Console.WriteLine("idcard：" + returnModel.dataObject.Idcard);
            Console.WriteLine("industry：" + returnModel.dataObject.Industry);
            Console.WriteLine("ipEnable：" + returnModel.dataObject.IpEnable);
            Console.WriteLine("loginName：" + returnModel.dataObject.LoginName);
            Console.WriteLine("realName：" + returnModel.dataObject.RealName);
            Console.WriteLine("userType：" + returnModel.dataObject.UserType);
            Console.WriteLine("==========》访问失败：");
            returnModel = UserManageApi.GetUserInfo("111");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
        }

        public static void TestUpdateUserInfo()
        {
            Console.WriteLine("==========》访问成功：");
            // UserInfoParm bundles the key and seven further strings into one object passed to
            // UpdateUserInfo.
            UserInfoParm userParm = new UserInfoParm("YOUR_API_KEY", "1", "demo.corp", "edu", "440000000000000", "ba781dc817a8cb3092c57b1e9201ad8a5ca89a57.png", "张三", "34759837573322");
            // Only the generic reply comes back, so Code and Msg are all there is to show.
            ReturnModel returnModel = UserManageApi.UpdateUserInfo(userParm);
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
            Console.WriteLine("==========》访问失败：");
            // This is a new UserInfoParm that differs only in its first string, 1111, so the call
            // is meant to fail on the key alone.
            userParm = new UserInfoParm("1111", "1", "demo.corp", "edu", "440000000000000", "ba781dc817a8cb3092c57b1e9201ad8a5ca89a57.png", "张三", "34759837573322");
            returnModel = UserManageApi.UpdateUserInfo(userParm);
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
        }

        public static void TestChangePWD() {
            Console.WriteLine("==========》访问成功：");
            // The two strings after the key are passed as given. The failure call keeps them and
            // changes only the key.
            ReturnModel returnModel = UserManageApi.ChangePWD("YOUR_API_KEY","123456","asdfgh");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
            Console.WriteLine("==========》访问失败：");
            returnModel = UserManageApi.ChangePWD("1111", "123456", "asdfgh");
            Console.WriteLine("返回字符串：" + returnModel.Jsonstr);
            Console.WriteLine("code：" + returnModel.Code);
            Console.WriteLine("msg：" + returnModel.Msg);
            
        }
    }
}
