// The stand-in's API key, sender signature and template paths.
using System;
using System.Linq;

namespace SmsServer
{
    public static class KeyPaths
    {
        public static void Map(Paths p)
        {
            Member m = p.M;
            // searchApiKey is a filter here, not a key.
            p.Post("/v1/admin/apiKeys.json", c => new { userApiKeys = m.Keys.Where(k => k.ApiKey.Contains(c["searchApiKey"])) });
            p.Post("/v1/admin/apiKeys/save.json", c =>
            {
                UserApiKey key = m.Keys.New();
                key.ApiKey = Guid.NewGuid().ToString("N");
                return key;
            });
            p.Post("/v1/admin/apiKeys/saveDr.json", c =>
            {
                m.Keys.Find(c["userAccountId"]).DrUrl = c["drUrl"];
                return null;
            });
            p.Post("/v1/admin/apiKeys/del.json", c =>
            {
                UserApiKey key = m.Keys.Find(c["userAccountId"]);
                if (key.ApiKey == c.Key)
                    throw Refused.Invalid("the key that signs the request can't be deleted");
                m.Keys.Remove(key);
                return null;
            });

            // One signature per key, applied at once and not audited.
            p.Post("/v1/admin/signature.json", c => new { userSignatures = m.Signatures.Where(s => s.SignName.Contains(c["signName"])) });
            p.Post("/v1/admin/signature/save.json", c =>
            {
                string key = c.Select("selectApiKey");
                if (c["signName"] == "")
                    throw Refused.Invalid("signName is empty");
                m.Signatures.RemoveAll(s => s.ApiKey == key);
                m.Signatures.Add(new Signature { ApiKey = key, SignName = c["signName"] });
                return null;
            });
            p.Post("/v1/admin/signature/del.json", c =>
            {
                string key = c.Select("selectApiKey");
                if (m.Signatures.RemoveAll(s => s.ApiKey == key) == 0)
                    throw Refused.NotFound("no signature for that key");
                return null;
            });

            p.Post("/v1/admin/template.json", c =>
            {
                string key = c.Select("searchApiKey");
                return Call.Page(m.Templates.Where(t => t.ApiKey == key && t.TemplateContent.Contains(c["keyword"])), c["pageNo"], "userSmstemplates");
            });
            p.Post("/v1/admin/template/save.json", c =>
            {
                string key = c.Select("selectApiKey");
                if (c["templateContent"] == "")
                    throw Refused.Invalid("templateContent is empty");
                Template template = m.Templates.Save(c["templateId"]);
                template.ApiKey = key;
                template.TemplateType = int.TryParse(c["templateType"], out int type) ? type : null;
                template.TemplateContent = c["templateContent"];
                template.AppUrl = c["appUrl"];
                return template;
            });
            p.Post("/v1/admin/template/del.json", c =>
            {
                m.Templates.Remove(m.Templates.Find(c["templateId"]));
                return null;
            });
        }
    }
}
