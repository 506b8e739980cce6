/*
 * Drives a console run of the SDK test classes group by group, printing a separator line before
 * each group and calling that group's search, save, delete or query tests in a fixed sequence.
 * Only the white-list group is driven through an instance; every other group is called through
 * static methods. Execution stops twice at Console.ReadLine, once after the record-query group and
 * once at the end, so the run needs input before it reaches the send, recharge and balance groups.
 */
using System;
using com.obdatra.test;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("===============================》WhiteIPAPITest");
            // WhiteIPAPITest is the only group called through an object, so its four tests run on
            // this one instance in the order written.
            WhiteIPAPITest tWhiteIP = new WhiteIPAPITest();
            tWhiteIP.TestWhiteIPSearch();
            tWhiteIP.TestWhiteIPSave();
            tWhiteIP.TestWhiteIPDel();
            tWhiteIP.TestWhiteIPSwitch();

            Console.WriteLine("===============================》BlackIPAPITest");
            BlackIPAPITest.TestBlackIPSearch();
            BlackIPAPITest.TestBlackIPSave();
            BlackIPAPITest.TestBlackIPDel();
            
            Console.WriteLine("===============================》TemplateApiTest");
            TemplateApiTest.TestSearch();
            TemplateApiTest.TestSave();
            TemplateApiTest.TestDel();

            Console.WriteLine("===============================》GetQuotedPriceAPITest");
            GetQuotedPriceAPITest.test();
            
            Console.WriteLine("===============================》ApiKeysApiTest");
            ApiKeysApiTest.TestApiKeysSearch();
            ApiKeysApiTest.TestApiKeysAdd();
            ApiKeysApiTest.TestApiKeysSaveDr();
            ApiKeysApiTest.TestApiKeysDel();
            
            Console.WriteLine("===============================》SignatureApiTest");
            SignatureApiTest.TestSearch();
            SignatureApiTest.TestSave();
            SignatureApiTest.TestDel();

            Console.WriteLine("===============================》UserManageApiTest");
            UserManageApiTest.TestGetUser();
            UserManageApiTest.TestGetUserAccounts();
            UserManageApiTest.TestGetUserBalance();
            UserManageApiTest.TestChangePWD();
            UserManageApiTest.TestUpdateUserInfo();
            UserManageApiTest.TestGetUserInfo();

            Console.WriteLine("===============================》SmsSearchAPITest");
            SmsSearchAPITest.Testrecords();
            SmsSearchAPITest.TestbatchRecords();
            SmsSearchAPITest.TestRecordEexport();
            // Blocks until a line is entered; the SMS sending, recharge and balance-reminder tests
            // below only start after that.
            Console.ReadLine();

            Console.WriteLine("===============================》SendSmsApiTest");
            SendSmsApiTest.TestQuickSendSingleSms();
            SendSmsApiTest.TestSubmit();
            SendSmsApiTest.TestQuickSendBatchSms();
            SendSmsApiTest.TestBatchStatus();

            Console.WriteLine("===============================》RechargeApiApiTest");
            RechargeApiApiTest.TestRechargeAlipay();
            RechargeApiApiTest.TestRechargeSearch();

            Console.WriteLine("===============================》BalanceRemindApiTest");
            BalanceRemindApiTest.TestGetBalanceRemindInfo();
            BalanceRemindApiTest.TestSetBalanceRemind();

            Console.WriteLine("===================测试完成============");
            // Holds the console open after the completion message until a line is entered.
            Console.ReadLine();
        }
    }
}
