/*
 * Copies a ReturnModel and, when Code is 0, turns its data into TemplanteCovert. That class holds
 * the template list as a public field next to three paging counts exposed as properties.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace com.obdatra.sdk.model
{
   public class TemplateReturn:ReturnModel
   {
      public TemplanteCovert dataObject = new TemplanteCovert();

       public TemplateReturn(ReturnModel resultmodel)
       {
           this.Code = resultmodel.Code;
           this.Msg = resultmodel.Msg;
           this.Jsonstr = resultmodel.Jsonstr;
           this.data = resultmodel.data;
           if(Code==0)
           {
               // Json.NET fills the public userSmstemplates field directly and the private counts
               // through their setters. A JSON null for any count throws, since the counts are
               // non-nullable ints.
               dataObject = (TemplanteCovert)JsonConvert.DeserializeObject(JsonConvert.SerializeObject(data), typeof(TemplanteCovert));
           }
       }
   }

   public class TemplanteCovert
   {
       public IList<TemplateBean> userSmstemplates;
      private  int size;
      private  int totalPages;
      private  int totalElements;

      public virtual int Size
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


      public virtual int TotalPages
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


      public virtual int TotalElements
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
      
   }

}
