namespace Elvarel.Infrastructure.Services
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Elvarel.Infrastructure.RexFile;
    using Elvarel.Infrastructure.Services.RexAndRetFileServices;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.VisualBasic;
    using Ralsatra.ApplicationFramework.Foundation.Exceptions;
    using Ralsatra.ApplicationFramework.Foundation.Logging;
    using Ralsatra.ApplicationFramework.Foundation.Services;
    using Ralsatra.ApplicationFramework.Internationalization;
    using ErrorMessageKeys = Elvarel.Infrastructure.Resources.ErrorMessages.MessageKeys;
    using TechnicalMessageKeys = Elvarel.Infrastructure.Resources.TechnicalMessages.MessageKeys;

    /// <summary>
    ///     Provides operations to verify and sign the rex file.
    /// </summary>
    public class SignerService : ServiceBase, ISignerService
    {
        /// <summary>
        ///     constant start data for signature creation
        /// </summary>
        private const string SignatureStartData = "00112233445566778899aabbccddeeff";

        /// <summary>
        ///     pattern used to retrieve the signature from xml
        /// </summary>
        private const string SignaturePatternString = @"^\s*\<Signature\>(?<sign>(.*))\<\/Signature\>";

        /// <summary>
        ///     Name of the needed group for signature.
        /// </summary>
        private const string SignatureGroupName = "sign";

        /// <summary>
        ///     Initializes a new instance of the <see cref="SignerService" /> class.
        /// </summary>
        /// <param name="eventAggregator">The eventAggregator.</param>
        /// <param name="logger">The logger.</param>
        public SignerService(IEventAggregator eventAggregator, IRalsatraLoggerFacade logger)
            : base(eventAggregator, logger)
        {
        }

        /// <summary>
        ///     Create the signature of the data.
        /// </summary>
        /// <param name="unsignedObject">
        ///     The unsigned object.
        /// </param>
        public void CreateSignature(SignatureInfo unsignedObject)
        {
            using (var stream = new MemoryStream())
            {
                // set some properties, in case the are not already set
                unsignedObject.TemplateSignatureState =
                    (int)TemplateSignatureState.TemplateSignatureStates.IsUnsigned;
                // The placeholder has 32 characters, the length of the hex MD5 that replaces it.
                // ReadFile puts it back in place of the stored signature, so signing and verifying
                // hash the same text.
                unsignedObject.Signature = SignatureStartData;
                Serialize(stream, unsignedObject);
                // Verification only swaps the signature text back to the placeholder. Everything
                // else serialized here, including the IsUnsigned state, must appear unchanged in
                // the saved file.
                unsignedObject.Signature = Sign(stream);
            }
        }

        /// <summary>
        /// serializes the given object
        /// </summary>
        /// <param name="stream">The stream to the object to serialize</param>
        /// <param name="unsignedObject">The object to serialize</param>
        private static void Serialize(MemoryStream stream, SignatureInfo unsignedObject)
        {
            XmlSerializer serializer = null;

            // Only RexExperiment and RetTemplate have serializers. Any other SignatureInfo throws
            // UnsupportedFileType.
            if (unsignedObject is RexExperiment)
            {
                serializer = RexUtilities.RexExperimentSerializer.Value;
            }
            else if (unsignedObject is RetTemplate)
            {
                serializer = RexUtilities.RetTemplateSerializer.Value;
            }
            else
            {
                throw new RalsatraException(new RalsatraMessage(TechnicalMessageKeys.SignerService_UnsupportedFileType));
            }

            var settings = new XmlWriterSettings
            {
                Encoding = Encoding.UTF8,
                Indent = true,
                CheckCharacters = true,
                NewLineOnAttributes = true,
                OmitXmlDeclaration = false,
                CloseOutput = true
            };
            // CloseOutput closes this stream when the writer is disposed. The copy into the
            // caller's stream therefore has to happen inside the using block, after Flush.
            var mStream = new MemoryStream();
            using (var xmlWriter = XmlWriter.Create(mStream, settings))
            {
                xmlWriter.WriteStartDocument();
                serializer.Serialize(xmlWriter, unsignedObject);
                xmlWriter.WriteEndDocument();
                xmlWriter.Flush();
                // With Encoding.UTF8 the writer emits a BOM, so the signed bytes start with it.
                // VerifySignature tries UTF-8 first for that reason.
                stream.Seek(0, SeekOrigin.Begin);
                mStream.Seek(0, SeekOrigin.Begin);
                mStream.CopyTo(stream);
            }
        }

        /// <summary>
        ///     verifies the signature in the rex or ret file
        /// </summary>
        /// <param name="filePath">the path of the experiment/template to verify the signature for</param>
        /// <returns>true, if the it is verified, false, otherwise</returns>
        public bool VerifySignature(string filePath)
        {
            // A null or empty path throws instead of returning false.
            if (string.IsNullOrEmpty(filePath))
            {
                throw new RalsatraException(new RalsatraMessage(ErrorMessageKeys.SignerService_FailedReadingFile));
            }

            var encodings = Encoding.GetEncodings();
            var result = false;

            // First try to check UTF-8 BOM encoding
            if (VerifyFileSignature(Encoding.UTF8, filePath))
            {
                return true;
            }

            // If the file is not signed with UTF-8BOM we brute force with all the supported encodings
            // as it was possible in old versions to save a rex or ret file with an encoding other than UTF-8(BOM)
            var message = new RalsatraMessage(ErrorMessageKeys.SignerService_FailedReadingFile_NoUTF8);
            this.Logger.Log(RalsatraLogLevel.Warn, RalsatraLogCategory.BusinessLogic, message);

            // Stops at the first encoding whose re-encoded content reproduces the stored
            // signature. The result is false when none does.
            foreach (var info in encodings)
            {
                var encoding = info.GetEncoding();
                result = this.VerifyFileSignature(encoding, filePath);
                if (result)
                {
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Verifies the file signature.
        /// </summary>
        /// <param name="encoding">The encoding.</param>
        /// <param name="filePath">The path.</param>
        /// <returns>True if the file signature is correct else false.</returns>
        private bool VerifyFileSignature(Encoding encoding, string filePath)
        {
            var result = true;
            // Decoding failures are only logged, so the caller can move on. An IOException or an
            // empty Signature element throws and ends the whole verification.
            this.ReadFile(filePath, encoding, out var content, out var signature);

            // If either check fails, the && below short-circuits and no hash is computed.
            if (content.Length <= 0)
            {
                result = false;
            }

            if (string.IsNullOrWhiteSpace(signature))
            {
                result = false;
            }

            return result && this.IsSignatureCorrect(content, signature, encoding);
        }

        /// <summary>
        ///     Reads the experiment exchange file.
        /// </summary>
        /// <param name="path">path of the rex file</param>
        /// <param name="enc">The file encoding.</param>
        /// <param name="content">
        ///     The file Content.
        ///     Content means the file without the signature
        /// </param>
        /// <param name="signature">The file Signature.</param>
        private void ReadFile(string path, Encoding enc, out string content, out string signature)
        {
            signature = string.Empty;
            StringBuilder sBuilder = new StringBuilder();
            string initialSignature;
            string regex;
            string group;
            // The constants are round-tripped through the file's encoding, so the pattern and
            // placeholder hold the characters that encoding would have produced for them.
            this.ConvertRegex(enc, out initialSignature, out regex, out group);
            try
            {
                using (StreamReader reader = new StreamReader(path, enc))
                {
                    string line;
                    // ReadLine drops line breaks and AppendLine adds Environment.NewLine. The
                    // rebuilt content matches the written file only where its line breaks equal
                    // Environment.NewLine.
                    while ((line = reader.ReadLine()) != null)
                    {
                        Regex regexPattern = new Regex(regex);
                        Match match = regexPattern.Match(line);
                        if (match.Success)
                        {
                            // The group (.*) can match nothing. An empty signature throws instead
                            // of simply failing the check.
                            signature = match.Groups[group].Value;
                            if (string.IsNullOrEmpty(signature))
                            {
                                throw new RalsatraException(
                                    new RalsatraMessage(ErrorMessageKeys.SignerService_FailedSignatureValidation));
                            }

                            // Only the matched part of the line is kept, with the signature
                            // swapped back for the placeholder. The rest of the file is appended
                            // raw by ReadToEnd, which also ends the loop.
                            line = match.Value.Replace(signature, initialSignature);
                            sBuilder.AppendLine(line);
                            sBuilder.Append(reader.ReadToEnd());
                        }
                        else
                        {
                            sBuilder.AppendLine(line);
                        }
                    }
                }
            }
            catch (ArgumentException)
            {
                // ArgumentException and NotSupportedException are logged, not thrown, so
                // VerifySignature can try the next encoding. The content keeps whatever was read
                // before the failure.
                var message = new RalsatraMessage(ErrorMessageKeys.SignerService_FailedReadingFile_NoUTF8);
                this.Logger.Log(RalsatraLogLevel.Warn, RalsatraLogCategory.BusinessLogic, message);
            }
            catch (NotSupportedException e)
            {
                this.Logger.Log(RalsatraLogCategory.BusinessLogic, e);
            }
            catch (IOException e)
            {
                throw new RalsatraException(new RalsatraMessage(ErrorMessageKeys.SignerService_FailedReadingFile), e);
            }

            content = sBuilder.ToString();
        }

        /// <summary>
        ///     Converts the regex.
        /// </summary>
        /// <param name="enc">The enc.</param>
        /// <param name="initialSignature">The initial signature.</param>
        /// <param name="regex">The regex.</param>
        /// <param name="group">The group.</param>
        private void ConvertRegex(Encoding enc, out string initialSignature, out string regex, out string group)
        {
            // If encoding fails, the outputs keep these initial values.
            initialSignature = string.Empty;
            regex = string.Empty;
            group = string.Empty;
            try
            {
                var byteArray = enc.GetBytes(SignatureStartData);
                initialSignature = enc.GetString(byteArray);
                byteArray = enc.GetBytes(SignaturePatternString);
                regex = enc.GetString(byteArray);
                byteArray = enc.GetBytes(SignatureGroupName);
                group = enc.GetString(byteArray);
            }
            catch (NotSupportedException e)
            {
                this.Logger.Log(RalsatraLogCategory.BusinessLogic, e);
            }
            catch (EncoderFallbackException e)
            {
                this.Logger.Log(RalsatraLogCategory.BusinessLogic, e);
            }
        }

        /// <summary>
        ///     Check if the signature is valid
        /// </summary>
        /// <param name="input">The input.</param>
        /// <param name="signature">The signature.</param>
        /// <param name="enc">The file encoding.</param>
        /// <returns>true if the signature is valid else false.</returns>
        private bool IsSignatureCorrect(string input, string signature, Encoding enc)
        {
            var result = false;
            try
            {
                // The fresh MemoryStream is at position 0, so an encoding with a preamble writes
                // it first. This matches the BOM at the start of a signed UTF-8 file.
                using (var sWriter = new StreamWriter(new MemoryStream(), enc))
                {
                    sWriter.Write(input);
                    sWriter.Flush();
                    var verificationSignature = Sign((MemoryStream)sWriter.BaseStream);
                    // The comparison is ordinal and case-sensitive against Sign's uppercase hex,
                    // so a signature stored in lowercase fails.
                    result = signature == verificationSignature;
                }

                if (result)
                {
                    var success = new RalsatraMessage(
                        TechnicalMessageKeys.SignerService_ChecksumCheckSuccessful, enc.CodePage, enc.EncodingName);
                    this.Logger.Log(RalsatraLogLevel.Debug, RalsatraLogCategory.BusinessLogic, success);
                }
            }
            catch (NotSupportedException e)
            {
                this.Logger.Log(RalsatraLogCategory.BusinessLogic, e);
            }
            catch (EncoderFallbackException e)
            {
                this.Logger.Log(RalsatraLogCategory.BusinessLogic, e);
            }

            return result;
        }

        /// <summary>
        ///     Signs the specified input.
        /// </summary>
        /// <param name="stream">The input stream.</param>
        /// <returns>Signature</returns>
        private static string Sign(MemoryStream stream)
        {
            // GetBuffer can be longer than the data. Passing stream.Length limits hashing to the
            // written bytes. This needs a stream whose buffer is exposable, as one built with the
            // parameterless MemoryStream constructor is.
            using (BinaryReader br = new BinaryReader(new MemoryStream(
                stream.GetBuffer(),
                0,
                (int)stream.Length,
                true)))
            {
                long lLength = br.BaseStream.Length;
                // The array has room for 255 extra bytes after the data.
                var bArray = new byte[lLength + 255];
                for (long i = 0; i < lLength; i++)
                {
                    bArray[i] = br.ReadByte();
                }

                // Rnd(-1) resets the generator, so the fixed Randomize seed yields the same 255
                // bytes on every call. Without it the suffix, and so the hash, would differ
                // between runs.
                VBMath.Rnd(-1);
                VBMath.Randomize(12398643872781.0);

                for (int t = 0; t < 255; t++)
                {
                    // Rnd is in [0,1), so d is in [65,91). Convert.ToByte rounds, so each byte
                    // lies between 65 and 91.
                    float d = VBMath.Rnd() * 26f;
                    d += 65f;
                    bArray[lLength + t] = Convert.ToByte(d);
                }

                // Reseeds from the system timer so later VBMath users in the process don't get the
                // fixed sequence.
                VBMath.Randomize();

                // MD5 gives 16 bytes, formatted as 32 uppercase hex digits.
                byte[] hash = System.Security.Cryptography.MD5.Create().ComputeHash(bArray);
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("X2", CultureInfo.InvariantCulture));
                }

                return sb.ToString();
            }
        }
    }
}
