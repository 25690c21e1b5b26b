using System.ServiceModel;

namespace SCM.Cloud.Service.IService
{
    /// <summary>
    /// 加密服务
    /// </summary>
    [ServiceContract]
    public interface IRsaService
    {
        /// <summary>
        /// 获取非对称加密的公钥用于客户端
        /// </summary>
        /// <returns></returns>
        string GetRsaPublicKey();

        /// <summary>
        /// 明文加密
        /// </summary>
        /// <param name="plainText"></param>
        /// <returns></returns>
        string Encode(string plainText);

        /// <summary>
        /// 密文解密
        /// </summary>
        /// <param name="cipherTxt"></param>
        /// <returns></returns>
        string Decode(string cipherTxt);
    }
}
