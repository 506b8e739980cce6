/*
 * Sends form-encoded POST requests and parses the JSON reply. sendPost builds the body from a
 * dictionary, writes it as UTF-8 and returns the response text. sendPostRObject wraps it,
 * deserializing the text into a ReturnModel and keeping the raw text in Jsonstr. Each call blocks
 * until the whole response is read.
 */
using com.obdatra.sdk.model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;


namespace com.obdatra.sdk.client
{
   public class HttpPostClient
   {
      
      public static String sendPost(string url,Dictionary<string,string> dic)
      {
         String result="";
         HttpWebRequest request= (HttpWebRequest)WebRequest.Create(url);
         request.Method="POST";
         request.ContentType= "application/x-www-form-urlencoded";

         StringBuilder builder = new StringBuilder();
         int i=0;
         //获得一个key和value的泛型集合对象
         foreach (KeyValuePair<string, string> item in dic)
         {
             // An ampersand goes before every pair but the first, so {a=1, b=x y} gives the body
             // a=1&b=x+y. Keys are written unencoded; only values pass through UrlEncode.
             if (i > 0)
                 builder.Append("&");
             //进行URL编码  
             builder.AppendFormat("{0}={1}",item.Key, WebUtility.UrlEncode(item.Value));

             i++;
         }
        
         byte[] data = Encoding.UTF8.GetBytes(builder.ToString());
         // ContentLength must be the byte count of the UTF-8 body, not its character count, so it
         // is taken from data after encoding.
         request.ContentLength = data.Length;
         using (Stream stream = request.GetRequestStream())
         {
             stream.Write(data, 0, data.Length);
             stream.Close();
         }

         // GetResponse throws a WebException on a failed connection or an error status, so such
         // replies never reach the reader below.
         HttpWebResponse response = (HttpWebResponse)request.GetResponse();
         Stream myResponseStream = response.GetResponseStream();
         using (StreamReader myStreamReader = new StreamReader(myResponseStream, Encoding.UTF8))
         {
             result=myStreamReader.ReadToEnd();
         }
      return result;
      }
   public static ReturnModel sendPostRObject(string url, Dictionary<string, string> dic)
   {
       String str = sendPost(url, dic);
       // Jsonstr is set after deserializing so callers keep the exact reply text. An empty body or
       // a JSON null gives a null model, and the next line then throws.
       ReturnModel returnmodel = (ReturnModel)JsonConvert.DeserializeObject(str, typeof(ReturnModel));
       returnmodel.Jsonstr = str;
       return returnmodel;
   }
   }

}
