/*
 * Wraps a ReturnModel for batch-record queries. The constructor copies Code, Msg, Jsonstr and
 * data. When Code is 0, it converts data into SmsBatchRecordCovert, a page of SmsBatchRecordBean
 * with paging counts.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace com.obdatra.sdk.model
{
   public class SmsBatchRecordReturn:ReturnModel
   {
      /// <summary>
      /// Starts as an empty SmsBatchRecordCovert. On a non-zero Code the counts and BatchDtos are
      /// null, but dataObject itself is not.
      /// </summary>
      public SmsBatchRecordCovert dataObject = new SmsBatchRecordCovert();

       public SmsBatchRecordReturn(ReturnModel resultmodel)
       {
           this.Code = resultmodel.Code;
           this.Msg = resultmodel.Msg;
           this.Jsonstr = resultmodel.Jsonstr;
           this.data = resultmodel.data;
           if(Code==0)
           {
               // The serialize-then-deserialize round trip turns data into the typed class.
               // Json.NET matches JSON names such as totalPages to the properties regardless of
               // case.
               dataObject = (SmsBatchRecordCovert)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(data), typeof(SmsBatchRecordCovert));
           }

       }
   }


   public class SmsBatchRecordCovert
   {
      private  int? size;

      private  int? totalPages;

      private  int? totalElements;

      private IList<SmsBatchRecordBean> batchDtos;

      public virtual int? Size
      {
         get
         {
            return size;
         }
         set
         {
            this.size = value;
         }
      }


      public virtual int? TotalPages
      {
         get
         {
            return totalPages;
         }
         set
         {
            this.totalPages = value;
         }
      }


      public virtual int? TotalElements
      {
         get
         {
            return totalElements;
         }
         set
         {
            this.totalElements = value;
         }
      }


      public virtual IList<SmsBatchRecordBean> BatchDtos
      {
         get
         {
            return batchDtos;
         }
         set
         {
            this.batchDtos = value;
         }
      }

   }
}
