/*
 * Signs run and template objects, writes them as files, and checks that verification passes,
 * survives changed line ends above the signature, and fails when content changes. A changed byte
 * only makes VerifySignature return false. A missing signature value, an unreadable path and an
 * unknown file type each raise an exception with its own message key.
 */
using System.IO;
using System.Text;
using Elvarel.Infrastructure.Services;
using Elvarel.Infrastructure.RexFile;
using Microsoft.Practices.Unity;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;
using Xunit;

namespace Elvarel.Infrastructure.Tests
{
    [Collection("RunFiles")]
    public class SignerServiceTests
    {
        /// <summary>
        /// A SignatureInfo subtype the signer does not handle, used to reach its unsupported-type
        /// error.
        /// </summary>
        private class OtherFile : SignatureInfo
        {
        }

        [Fact]
        public void SignedFilesVerifyUntilAByteChanges()
        {
            var signer = new RunFileCaller().Container.Resolve<ISignerService>();
            var path = Path.GetTempFileName();
            var rex = new RexExperiment { RunId = "Run-001", OperatorName = "alice", Rotor = 72 };
            signer.CreateSignature(rex);
            // The signature is 32 uppercase hexadecimal characters.
            Assert.Matches("^[0-9A-F]{32}$", rex.Signature);
            RunFileCaller.Write(path, rex);
            Assert.True(signer.VerifySignature(path));

            // Lines above the signature are rebuilt with the platform's line ends; those below are hashed as read.
            var text = File.ReadAllText(path);
            var split = text.IndexOf("<Signature>");
            File.WriteAllText(path, text.Substring(0, split).Replace("\n", "\r\n") + text.Substring(split), Encoding.UTF8);
            Assert.True(signer.VerifySignature(path));
            // Changed content makes VerifySignature return false rather than throw.
            File.WriteAllText(path, text.Replace("alice", "alicf"), Encoding.UTF8);
            Assert.False(signer.VerifySignature(path));

            var ret = new RetTemplate { OperatorName = "bob" };
            signer.CreateSignature(ret);
            RunFileCaller.Write(path, ret);
            Assert.True(signer.VerifySignature(path));

            // text still holds the run file; with its signature value removed, verification throws
            // instead of returning false.
            File.WriteAllText(path, text.Replace(rex.Signature, string.Empty), Encoding.UTF8);
            Assert.Equal("SignerService_FailedSignatureValidation", TestSupport.KeyOf(Assert.Throws<RalsatraException>(() => signer.VerifySignature(path))));
            File.Delete(path);
            // A deleted file and an empty path both fail at the reading step.
            Assert.Equal("SignerService_FailedReadingFile", TestSupport.KeyOf(Assert.Throws<RalsatraException>(() => signer.VerifySignature(path))));
            Assert.Equal("SignerService_FailedReadingFile", TestSupport.KeyOf(Assert.Throws<RalsatraException>(() => signer.VerifySignature(string.Empty))));
            Assert.Equal("SignerService_UnsupportedFileType", TestSupport.KeyOf(Assert.Throws<RalsatraException>(() => signer.CreateSignature(new OtherFile()))));
        }
    }
}
