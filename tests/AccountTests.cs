using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using com.obdatra.sdk.api;
using com.obdatra.sdk.client;
using com.obdatra.sdk.model;
using com.obdatra.test;
using Microsoft.AspNetCore.Builder;
using Newtonsoft.Json.Linq;
using SmsServer;
using Xunit;

namespace com.obdatra.sdk.tests
{
    [Collection("stand-in")]
    public class AccountTests
    {
        const string Key = StandIn.Key;

        [Fact]
        public void SignInGivesTheLoginNameAndKeysAndRefusesAWrongPassword()
        {
            UserGetReturn user = UserManageApi.GetUser("13000000000", "123456");
            Assert.Equal(0, user.Code);
            Assert.Equal("13000000000", user.dataObject.LoginName);
            Assert.Contains(user.dataObject.accounts, a => a.apiKey == Key);

            // The server hashes the plain password with MD5 before comparing it, so a
            // one-character difference is refused with a non-zero code.
            Assert.NotEqual(0, UserManageApi.GetUser("13000000000", "1234567").Code);
        }

        [Fact]
        public void OverviewGivesKeysBalanceAndProfileAndRefusesAnUnknownKey()
        {
            UserAccountsReturn accounts = UserManageApi.GetUserAccounts(Key);
            Assert.Equal(0, accounts.Code);
            Assert.Contains(accounts.dataObject.userAccounts, a => a.apiKey == Key);
            UserBalanceReturn balance = UserManageApi.GetUserBalance(Key);
            Assert.Equal(0, balance.Code);
            Assert.True(balance.dataObject.Balance > 0);
            UserInfoReturn info = UserManageApi.GetUserInfo(Key);
            Assert.Equal(0, info.Code);
            Assert.Equal("13000000000", info.dataObject.LoginName);
            Assert.Equal(balance.dataObject.Balance, info.dataObject.Balance);

            // "111" is not one of the member's keys, so the signed path refuses it before the
            // handler runs; the refusal carries null data, and the assertion expects the balance
            // to read as 0.
            UserBalanceReturn unknown = UserManageApi.GetUserBalance("111");
            Assert.NotEqual(0, unknown.Code);
            Assert.Equal(0, unknown.dataObject.Balance);
        }

        [Fact]
        public async Task ConsoleChecksRunThroughTheAccountListWhenTheSeededKeyIsGone()
        {
            // Port 0 lets the OS pick a free port. This server has its own freshly seeded member,
            // so deleting its seeded key leaves the shared server untouched.
            WebApplication other = SmsApp.Start("http://127.0.0.1:0");
            try
            {
                string url = other.Urls.First();
                ReturnModel added = HttpPostClient.sendPostRObject(url + "/v1/admin/apiKeys/save.json", new Dictionary<string, string> { ["apiKey"] = Key });
                string newKey = (string)((JObject)added.data)["apiKey"];
                // Account id 1 is the seeded key, the first row the member's key table creates.
                // The delete is signed with the new key because the server refuses to delete the
                // key that signs the request.
                Assert.Equal(0, HttpPostClient.sendPostRObject(url + "/v1/admin/apiKeys/del.json", new Dictionary<string, string> { ["apiKey"] = newKey, ["userAccountId"] = "1" }).Code);

                // Runs the test assembly itself as a program, pointed at the separate server
                // through SMS_API_HOST. Stdin is closed at once, so any read of input ends instead
                // of waiting.
                ProcessStartInfo start = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true };
                start.ArgumentList.Add(typeof(UserManageApiTest).Assembly.Location);
                start.Environment["SMS_API_HOST"] = url;
                using Process run = Process.Start(start);
                run.StandardInput.Close();
                string output = await run.StandardOutput.ReadToEndAsync();
                await run.WaitForExitAsync();
                Assert.Equal(0, run.ExitCode);
                Assert.Contains("测试完成", output);
            }
            finally
            {
                await other.StopAsync();
            }
        }

        [Fact]
        public void UpdateProfileIsShownByGetUserInfoAndANonNumericUserTypeChangesNothing()
        {
            // Kept so the finally block can restore the profile, since the member is shared with
            // the other tests.
            UserInfoCovert before = UserManageApi.GetUserInfo(Key).dataObject;
            try
            {
                ReturnModel update = UserManageApi.UpdateUserInfo(new UserInfoParm(Key, "2", "demo.corp", "edu", "440000000000000", "licence.png", "张三", "34759837573322"));
                Assert.Equal(0, update.Code);
                UserInfoCovert after = UserManageApi.GetUserInfo(Key).dataObject;
                Assert.Equal("demo.corp", after.Company);
                Assert.Equal("张三", after.RealName);
                Assert.Equal("34759837573322", after.Idcard);
                Assert.Equal(2, after.UserType);
                Assert.Equal("edu", after.Industry);
                Assert.Equal("440000000000000", after.BusinessLicence);

                // userType is parsed before any field is written, so a non-numeric value refuses
                // the whole update and Company keeps its earlier value.
                update = UserManageApi.UpdateUserInfo(new UserInfoParm(Key, "company", "other.corp", "", "", "", "", ""));
                Assert.NotEqual(0, update.Code);
                Assert.Equal("demo.corp", UserManageApi.GetUserInfo(Key).dataObject.Company);
            }
            finally
            {
                UserManageApi.UpdateUserInfo(new UserInfoParm(Key, before.UserType.ToString(), before.Company, before.Industry,
                    before.BusinessLicence, before.BusinessLicenceImg, before.RealName, before.Idcard));
            }
        }

        [Fact]
        public void ChangePasswordTakesTheNewOneAndRefusesTheOldOne()
        {
            // The old password given here is wrong, so nothing changes and sign-in with the
            // original still works.
            Assert.NotEqual(0, UserManageApi.ChangePWD(Key, StandIn.Md5("1234567"), StandIn.Md5("asdfgh")).Code);
            Assert.Equal(0, UserManageApi.GetUser("13000000000", "123456").Code);

            // Sign-in sends plain text that the server hashes, while ChangePWD takes MD5 values,
            // hence StandIn.Md5 here.
            Assert.Equal(0, UserManageApi.ChangePWD(Key, StandIn.Md5("123456"), StandIn.Md5("asdfgh")).Code);
            try
            {
                Assert.Equal(0, UserManageApi.GetUser("13000000000", "asdfgh").Code);
                Assert.NotEqual(0, UserManageApi.GetUser("13000000000", "123456").Code);
            }
            finally
            {
                // Restores the original password so that later sign-in checks still pass.
                UserManageApi.ChangePWD(Key, StandIn.Md5("asdfgh"), StandIn.Md5("123456"));
            }
        }
    }
}
