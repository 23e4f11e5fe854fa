/*
 * Command-line program that takes a verb and a file path. "sign" rewrites a run template with a
 * signature, "verify" reports whether a file's signature holds, and "import-ret" reads a template
 * into a run profile and prints its channels and steps. Main builds a Unity container and resolves
 * only the service the verb needs. ConsoleLogger sends all of the library's log output to standard
 * error, keeping it apart from the results printed on standard output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Elvarel.Infrastructure;
using Elvarel.Infrastructure.RexFile;
using Elvarel.Infrastructure.Services;
using Elvarel.Infrastructure.Services.RexAndRetFileServices;
using Elvarel.Infrastructure.Services.RexAndRetFileServices.RetFileHandling;
using Elvarel.ObjectModel.Profiles.Assay.Run;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Ralsatra.ApplicationFramework.Internationalization;

namespace Elvarel.Example
{
    /// <summary>
    /// A caller of the library: builds the container, registers the services and signs, verifies or
    /// imports a run template (.ret).
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Returns the exit code: 0 on success, 1 when a signature does not hold or a listed error
        /// is caught, and 2 for wrong usage.
        /// </summary>
        public static int Main(string[] args)
        {
            // The verb check is case-sensitive and needs exactly two arguments, so both "Sign
            // a.ret" and "sign a.ret extra" are refused.
            if (args.Length != 2 || !new[] { "sign", "verify", "import-ret" }.Contains(args[0]))
            {
                Console.Error.WriteLine("usage: Elvarel.Example.exe sign|verify|import-ret FILE");
                return 2;
            }

            // The container registers itself as IUnityContainer; RetFileImportService takes it to
            // resolve ISignerService.
            var container = new UnityContainer();
            // The aggregator and logger are registered as instances and shared by every resolve.
            // The two services are registered by type, so each Resolve builds a new one.
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            container.RegisterInstance<IRalsatraLoggerFacade>(new ConsoleLogger());
            container.RegisterType<ISignerService, SignerService>();
            container.RegisterType<IRetFileImportService, RetFileImportService>();

            string path = args[1];
            try
            {
                // After the check at the top, default can only be "import-ret".
                switch (args[0])
                {
                    case "sign":
                        Sign(container.Resolve<ISignerService>(), path);
                        Console.WriteLine("signed {0}", path);
                        return 0;
                    case "verify":
                        bool holds = container.Resolve<ISignerService>().VerifySignature(path);
                        Console.WriteLine("signature of {0} holds: {1}", path, holds);
                        // A signature that does not hold exits with 1, the same code as a caught
                        // error; only the printed text tells the two apart.
                        return holds ? 0 : 1;
                    default:
                        Print(container.Resolve<IRetFileImportService>().ImportRetFile(path));
                        return 0;
                }
            }
            catch (Exception e) when (e is RalsatraException || e is IOException || e is InvalidOperationException)
            {
                // Only these three kinds become exit code 1, and InvalidOperationException
                // includes XmlSerializer's errors on unreadable XML. Any other exception leaves
                // Main unhandled.
                Console.Error.WriteLine("error: {0}", e.Message);
                return 1;
            }
        }

        /// <summary>Signs the template in place, written with the settings the signature is made with.</summary>
        private static void Sign(ISignerService signer, string path)
        {
            // The extra types from RexUtilities are types the serializer must know beyond those
            // RetTemplate declares. The same serializer writes the file back below.
            var serializer = new XmlSerializer(typeof(RetTemplate), RexUtilities.ExtraTypes.ToArray());
            RetTemplate template;
            // The reader is disposed before the same path is opened for writing; writing while it
            // is still open would collide on the file.
            using (var reader = XmlReader.Create(path))
            {
                template = (RetTemplate)serializer.Deserialize(reader);
            }

            // CreateSignature gets the template before it is written, so whatever it sets on the
            // object is part of the file written below.
            signer.CreateSignature(template);
            // These settings fix the written bytes: UTF-8 with a declaration, indentation and one
            // line per attribute. Changing any of them changes the file that is signed.
            var settings = new XmlWriterSettings { Encoding = Encoding.UTF8, Indent = true, CheckCharacters = true, NewLineOnAttributes = true, OmitXmlDeclaration = false, CloseOutput = true };
            using (var writer = XmlWriter.Create(path, settings))
            {
                writer.WriteStartDocument();
                serializer.Serialize(writer, template);
                writer.WriteEndDocument();
            }
        }

        /// <summary>
        /// Prints each channel setup with its optional auto-gain range, then each profile entry in
        /// order.
        /// </summary>
        private static void Print(RunProfile profile)
        {
            Console.WriteLine("auto-gain before run: {0}, at set temperature: {1} ({2} C)", profile.AutoGainBefore, profile.SetAutoGainTemperature, profile.AutoGainTemperature);
            foreach (ChannelSetup channel in profile.ChannelSetups)
            {
                Console.WriteLine("channel {0}: source {1} {2}, detector {3} {4}, gain {5}", channel.Name, channel.Source, channel.SourceUnit, channel.Detector, channel.DetectorUnit, channel.Gain);
                // Channels without auto-gain print only their main line.
                if (channel.AutoGain != null)
                {
                    Console.WriteLine("    auto-gain: gain {0} to {1}, target reading {2} to {3}, tube {4}", channel.AutoGain.MinimumGain, channel.AutoGain.MaximumGain, channel.AutoGain.MinimumSampleTarget, channel.AutoGain.MaximumSampleTarget, channel.AutoGain.TubePosition);
                }
            }

            foreach (RunProfileEntry entry in profile.RunProfileEntries)
            {
                // Entries are matched by type; an entry of any other type prints nothing.
                if (entry is HoldRunProfileEntry hold)
                {
                    Console.WriteLine("hold {0} C for {1} s{2}", hold.Temperature, hold.Duration, hold.IsDenature ? ", denature" : string.Empty);
                }
                else if (entry is CyclingRunProfileEntry cycling)
                {
                    Console.WriteLine("cycle {0} times:", cycling.NumberOfRepetitions);
                    foreach (CyclingStep step in cycling.CyclingSteps)
                    {
                        Console.WriteLine("    {0} C for {1} s{2}", step.Temperature, step.Duration, Acquiring(step.AcquisitionSetupKeys));
                    }
                }
                else if (entry is MeltRunProfileEntry melt)
                {
                    Console.WriteLine("melt {0} to {1} C in steps of {2}, {3} s each{4}", melt.StartTemperature, melt.EndTemperature, melt.TemperatureStep, melt.HoldTime, Acquiring(melt.AcquisitionSetupKeys));
                }
            }
        }

        /// <summary>
        /// Builds the line suffix naming the channels to acquire.
        /// </summary>
        private static string Acquiring(IEnumerable<AcquisitionSetupKey> keys)
        {
            // Keys for channels Green and Yellow give ", acquire Green, Yellow"; no keys give an
            // empty string, so the line just ends.
            return keys.Any() ? ", acquire " + string.Join(", ", keys.Select(k => k.ChannelSetupName)) : string.Empty;
        }
    }

    /// <summary>The caller's logger: the library's log entries go to standard error.</summary>
    public class ConsoleLogger : IRalsatraLoggerFacade
    {
        /// <summary>
        /// The category is dropped; the message is written through its ToString.
        /// </summary>
        public void Log(RalsatraLogLevel level, RalsatraLogCategory category, RalsatraMessageBase message)
        {
            Console.Error.WriteLine("log {0}: {1}", level, message);
        }

        /// <summary>
        /// Only the exception's message is written, without its type or stack trace.
        /// </summary>
        public void Log(RalsatraLogCategory category, Exception exception)
        {
            Console.Error.WriteLine("log {0}: {1}", category, exception.Message);
        }
    }
}
