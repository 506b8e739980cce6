/*
 * Console smoke tests for sending SMS through SendSmsApi: a single quick send, a submit, a batch
 * quick send and a batch status query. The single and batch sends first build a parameter object
 * whose first constructor argument is the key. The other two tests pass plain strings. Each test
 * prints Jsonstr, Code and Msg, branches on Code 0, then repeats the request with key "111" under
 * the failure header.
 */
using sdk.model;
using com.obdatra.sdk.api;
using com.obdatra.sdk.model;

namespace com.obdatra.test
{
    public class SendSmsApiTest
    {
        public static void TestQuickSendSingleSms()
        {
	        // After the key come "China", a phone number, "domestic" and "abc". The failure case
	        // builds a new object rather than changing this one, altering only the first argument.
	        SendSingleSmsParm param = new SendSingleSmsParm("YOUR_API_KEY", "China", "13800000002", "domestic", "abc");
			ReturnModel response = SendSmsApi.QuickSendSingleSms(param);
			System.Console.WriteLine("返回字符串：" + response.Jsonstr);
			System.Console.WriteLine("code：" + response.Code);
			System.Console.WriteLine("msg：" + response.Msg);

			if (response.Code.Equals(0))
			{
				System.Console.WriteLine("访问成功==========》发送成功：");
			}
			else
			{
				System.Console.WriteLine("访问成功==========》发送失败");
			}

			System.Console.WriteLine("==========》访问失败：");
			param = new SendSingleSmsParm("111", "China", "13800000002", "domestic", "abc");
			response = SendSmsApi.QuickSendSingleSms(param);
			System.Console.WriteLine("返回字符串：" + response.Jsonstr);
			System.Console.WriteLine("code：" + response.Code);
			System.Console.WriteLine("msg：" + response.Msg);
	    }
	    public static void TestSubmit()
	    {
		    // The number is passed with a leading "86" here, while the single send passes "China"
		    // and the bare number as separate arguments.
		    ReturnModel response = SendSmsApi.Submit("YOUR_API_KEY", "8613800000002", "hello");
			System.Console.WriteLine("返回字符串：" + response.Jsonstr);
			System.Console.WriteLine("code：" + response.Code);
			System.Console.WriteLine("msg：" + response.Msg);

			if (response.Code.Equals(0))
			{
				System.Console.WriteLine("访问成功==========》发送成功");
			}
			else
			{
				System.Console.WriteLine("访问成功==========》发送失败：");
			}

			System.Console.WriteLine("==========》访问失败：");
			response = SendSmsApi.Submit("111", "8613800000002", "hello");
			System.Console.WriteLine("返回字符串：" + response.Jsonstr);
			System.Console.WriteLine("code：" + response.Code);
			System.Console.WriteLine("msg：" + response.Msg);
	    }
	    public static void TestQuickSendBatchSms()
	    {
	        // The key string fills both the first and second arguments, and the two recipient
	        // numbers are joined in one comma-separated string.
	        SendBatchSmsParm param = new SendBatchSmsParm("YOUR_API_KEY", "YOUR_API_KEY", "20170822_test", "13800000003,13800000004", "abc", "2017-08-28 00:00");
	        ReturnModel response = SendSmsApi.QuickSendBatchSms(param);
        	System.Console.WriteLine("返回字符串：" + response.Jsonstr);
        	System.Console.WriteLine("code：" + response.Code);
        	System.Console.WriteLine("msg：" + response.Msg);

        	if (response.Code.Equals(0))
        	{
        		System.Console.WriteLine("访问成功==========》发送成功：");
        	}
        	else
        	{
        		System.Console.WriteLine("访问成功==========》发送失败");
        	}

        	System.Console.WriteLine("==========》访问失败：");
        	// Only the first argument changes to "111". The second still carries "YOUR_API_KEY".
        	param = new SendBatchSmsParm("111", "YOUR_API_KEY", "20170822_test", "13800000003,13800000004", "abc", "2017-08-28 00:00");
        	response = SendSmsApi.QuickSendBatchSms(param);
        	System.Console.WriteLine("返回字符串：" + response.Jsonstr);
        	System.Console.WriteLine("code：" + response.Code);
        	System.Console.WriteLine("msg：" + response.Msg);
	    }
	    public static void TestBatchStatus()
	    {
		    ReturnModel response = SendSmsApi.BatchStatus("YOUR_API_KEY", "2", "1");
			System.Console.WriteLine("返回字符串：" + response.Jsonstr);
			System.Console.WriteLine("code：" + response.Code);
			System.Console.WriteLine("msg：" + response.Msg);

			if (response.Code.Equals(0))
			{
				System.Console.WriteLine("访问成功==========》发送成功：");
			}
			else
			{
				System.Console.WriteLine("访问成功==========》发送失败");
			}

			System.Console.WriteLine("==========》访问失败：");
			// This call differs from the first in two places: the key, and the second argument,
			// which goes from "2" to "1".
			response = SendSmsApi.BatchStatus("111", "1", "1");
			System.Console.WriteLine("返回字符串：" + response.Jsonstr);
			System.Console.WriteLine("code：" + response.Code);
			System.Console.WriteLine("msg：" + response.Msg);
	    }
    }
}
