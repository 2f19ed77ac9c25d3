// Stand-in for Windows' data protection (DPAPI) configuration provider, which Mono lacks.
// App.config registers it as "DataProtectionConfigurationProvider"; it hands on to
// System.Security.Cryptography.ProtectedData.
using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace Stubs
{
    public class DataProtectionConfigurationProvider : ProtectedConfigurationProvider
    {
        public override XmlNode Encrypt(XmlNode p_objNode)
        {
            // This stub always uses CurrentUser scope and no entropy. The .NET
            // DpapiProtectedConfigurationProvider instead defaults to machine scope and honours
            // useMachineProtection and keyEntropy.
            byte[] l_bytes = ProtectedData.Protect(Encoding.UTF8.GetBytes(p_objNode.OuterXml), null, DataProtectionScope.CurrentUser);
            XmlDocument l_objDocument = new XmlDocument();
            l_objDocument.LoadXml("<EncryptedData><CipherData><CipherValue>" + Convert.ToBase64String(l_bytes) + "</CipherValue></CipherData></EncryptedData>");
            return l_objDocument.DocumentElement;
        }

        public override XmlNode Decrypt(XmlNode p_objNode)
        {
            byte[] l_bytes = ProtectedData.Unprotect(Convert.FromBase64String(p_objNode.SelectSingleNode("descendant-or-self::CipherValue").InnerText), null, DataProtectionScope.CurrentUser);
            XmlDocument l_objDocument = new XmlDocument();
            l_objDocument.LoadXml(Encoding.UTF8.GetString(l_bytes));
            return l_objDocument.DocumentElement;
        }
    }
}
