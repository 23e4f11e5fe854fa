using System.Xml.Linq;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.Infrastructure.Services
{
    /// <summary>
    /// A interface for a service, which is responsible for the serialization.
    /// </summary>
    public interface IXmlSerializationService
    {
        /// <summary>
        /// Serializes the specified instance.
        /// </summary>
        /// <typeparam name="T">The type of the instance.</typeparam>
        /// <param name="instance">The instance.</param>
        /// <param name="outputFilePath">The output file path.</param>
        void Serialize<T>(T instance, string outputFilePath) where T : CloneBase;

        /// <summary>
        /// Serializes the specified instance.
        /// </summary>
        /// <typeparam name="T">The type of the instance.</typeparam>
        /// <param name="instance">The instance.</param>
        /// <param name="outputFilePath">The output file path.</param>
        /// <param name="applySignature">With signature.</param>
        void Serialize<T>(T instance, string outputFilePath, bool applySignature) where T : CloneBase;

        /// <summary>
        /// Serializes the specified instance.
        /// </summary>
        /// <typeparam name="T">The type of the instance.</typeparam>
        /// <param name="instance">The instance.</param>
        /// <returns>A xml document.</returns>
        XDocument Serialize<T>(T instance) where T : CloneBase;

        /// <summary>
        /// Serializes the specified instance.
        /// </summary>
        /// <typeparam name="T">The type of the instance.</typeparam>
        /// <param name="instance">The instance.</param>
        /// <param name="applySignature">With signature.</param>
        /// <returns>
        /// A xml document.
        /// </returns>
        XDocument Serialize<T>(T instance, bool applySignature) where T : CloneBase;

        /// <summary>
        /// Deserializes the specified file path.
        /// </summary>
        /// <typeparam name="T">The type of the instance.</typeparam>
        /// <param name="filePath">The file path.</param>
        /// <returns>An instance of the desired type.</returns>
        T Deserialize<T>(string filePath) where T : CloneBase;

        /// <summary>
        /// Deserializes the specified document.
        /// </summary>
        /// <typeparam name="T">The type of the instance.</typeparam>
        /// <param name="document">The document.</param>
        /// <returns>A instance of the desired type.</returns>
        T Deserialize<T>(XDocument document) where T : CloneBase;

        /// <summary>
        /// Deserializes the specified file path.
        /// </summary>
        /// <typeparam name="T">The type of the instance.</typeparam>
        /// <param name="filePath">The file path.</param>
        /// <param name="ignoreInvalidSignature"><c>true</c> to ignore the invalid signature of the instance.</param>
        /// <param name="ignoreVersionCheck">ignore version check for this file</param>
        /// <returns>An instance of the desired type.</returns>
        T Deserialize<T>(string filePath, bool ignoreInvalidSignature, bool ignoreVersionCheck) where T : CloneBase;

        /// <summary>
        /// Deserializes the specified document.
        /// </summary>
        /// <typeparam name="T">The type of the instance.</typeparam>
        /// <param name="document">The document.</param>
        /// <param name="ignoreInvalidSignature"><c>true</c> to ignore the invalid signature of the instance.</param>
        /// <param name="ignoreVersionCheck">ignore version check for this file</param>
        /// <returns>A instance of the desired type.</returns>
        T Deserialize<T>(XDocument document, bool ignoreInvalidSignature, bool ignoreVersionCheck) where T : CloneBase;

        /// <summary>
        /// Determines whether [is signature valid] [the specified file path].
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns>
        /// Is Signature Valid.
        /// </returns>
        bool IsSignatureValid(string filePath);
    }
}
