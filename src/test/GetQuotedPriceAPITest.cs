/*
 * Console smoke test for the quote lookup. GetQuotedPrice is called with a country name and the
 * response fields are printed. When Code is 0, the Vtprice and Mtprice values from dataObject are
 * shown. A second call then passes "China1" under the failure header and prints the same fields.
 */
using sdk.model;
using com.obdatra.sdk.api;
using com.obdatra.sdk.model;

namespace com.obdatra.test
{
    public class GetQuotedPriceAPITest
    {
	    public static void test()
	    {
			QuotedPriceReturn response = GetQuotedPriceAPI.GetQuotedPrice("China");
			System.Console.WriteLine("返回字符串：" + response.Jsonstr);
			System.Console.WriteLine("code：" + response.Code);
			System.Console.WriteLine("msg：" + response.Msg);

			if (response.Code.Equals(0))
			{
				System.Console.WriteLine("访问成功==========》发送成功");
				System.Console.WriteLine("vtprice:" + response.dataObject.Vtprice);
				System.Console.WriteLine("mtprice:" + response.dataObject.Mtprice);
			}
			else
			{
				System.Console.WriteLine("访问成功==========》发送失败：");
			}

			System.Console.WriteLine("==========》访问失败：");
			response = GetQuotedPriceAPI.GetQuotedPrice("China1");
			System.Console.WriteLine("返回字符串：" + response.Jsonstr);
			System.Console.WriteLine("code：" + response.Code);
			System.Console.WriteLine("msg：" + response.Msg);

			System.Console.WriteLine("vtprice:" + response.dataObject.Vtprice);
			System.Console.WriteLine("mtprice:" + response.dataObject.Mtprice);
	    }
    }
}
