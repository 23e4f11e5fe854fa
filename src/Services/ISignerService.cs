using Elvarel.Infrastructure.RexFile;

namespace Elvarel.Infrastructure.Services
{
    /// <summary>
    /// An interface of a signer service.
    /// </summary>
    public interface ISignerService
    {
        /// <summary>
        /// Create signature for a file
        /// </summary>
        /// <param name="unsignedObject">Unsigned object</param>
        void CreateSignature(SignatureInfo unsignedObject);

        /// <summary>
        /// Verify the signature of a given file.
        /// </summary>
        /// <param name="filePath">The input file path.</param>
        /// <returns>True if signature is valid.</returns>
        bool VerifySignature(string filePath);
    }
}
