namespace Jalrora.Core
{
    /// <summary>
    /// DTLS cipher suites that can be offered, in the order of the default preference list.
    /// </summary>
    public enum StoreAttribute
    {
        /// <summary>TLS_ECDHE_ECDSA_WITH_AES_128_CBC_SHA</summary>
        EcdheEcdsaWithAes128CbcSha = 0,
        /// <summary>TLS_ECDHE_ECDSA_WITH_AES_256_CBC_SHA</summary>
        EcdheEcdsaWithAes256CbcSha = 1,
        /// <summary>TLS_ECDHE_RSA_WITH_AES_128_CBC_SHA</summary>
        EcdheRsaWithAes128CbcSha = 2,
        /// <summary>TLS_ECDHE_RSA_WITH_AES_256_CBC_SHA</summary>
        EcdheRsaWithAes256CbcSha = 3,
        /// <summary>TLS_RSA_WITH_AES_128_CBC_SHA</summary>
        RsaWithAes128CbcSha = 4,
        /// <summary>TLS_RSA_WITH_AES_256_CBC_SHA</summary>
        RsaWithAes256CbcSha = 5
    }
}
