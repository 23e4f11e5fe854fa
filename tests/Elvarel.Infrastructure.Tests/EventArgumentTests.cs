/*
 * Checks the event payload and exception types. It tests when a process counts as finished
 * successfully, which constructors reject null input, and that a completed export rethrows its
 * error from Result. It also checks that the transformer exception keeps its flag and message key
 * through binary serialization.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Elvarel.Infrastructure.Environments;
using Elvarel.Infrastructure.Events;
using Elvarel.Infrastructure.Events.AssayProfiles;
using Elvarel.Infrastructure.Events.Process;
using Elvarel.Infrastructure.Exceptions;
using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;
using Ralsatra.ApplicationFramework.Internationalization;
using Xunit;
using MessageKeys = Elvarel.Infrastructure.Resources.ErrorMessages.MessageKeys;

namespace Elvarel.Infrastructure.Tests
{
    public class EventArgumentTests
    {
        // J28
        [Fact]
        public void ProcessSucceedsOnlyWithoutErrorCancelOrDisconnect()
        {
            // The arguments are the error, two flags and the serial number. Success requires a
            // null error and both flags false.
            Assert.True(new ProcessCompletedArguments(null, false, false, "R1").HasProcessFinishedSuccessfully);
            Assert.False(new ProcessCompletedArguments(null, true, false, "R1").HasProcessFinishedSuccessfully);
            Assert.False(new ProcessCompletedArguments(null, false, true, "R1").HasProcessFinishedSuccessfully);
            Assert.False(new ProcessCompletedArguments(new RalsatraException(), false, false, "R1").HasProcessFinishedSuccessfully);
        }

        // J28
        [Fact]
        public void PayloadsCheckTheirArgumentsAndCompletedResultRaisesTheError()
        {
            // The two dialog payloads report a null argument with InvalidOperationException,
            // whereas the close payload below uses ArgumentNullException.
            Assert.Throws<InvalidOperationException>(() => new OpenFullScreenViewModelArguments(null, Environmental.Approval));
            Assert.Throws<InvalidOperationException>(() => new ApprovalAssayTabOpenPopupDialogEventArgs(null));
            Assert.Throws<ArgumentNullException>(() => new CloseAssaysOfDeletedExperimentEventArgs(null));

            var names = new List<string> { "Run-001" };
            var close = new CloseAssaysOfDeletedExperimentEventArgs(names);
            // The assertion requires ExperimentNames to stay unaffected when the caller's list
            // changes after construction.
            names.Add("Run-002");
            Assert.Equal(new[] { "Run-001" }, close.ExperimentNames);

            var error = new RalsatraException(new RalsatraMessage(MessageKeys.AssayProfile_SampleVolumeRequired));
            var failed = new AssayProfileExportCompletedArgs(error, false, new ServiceHandle(), "ok", "HSV", "/tmp/hsv.xml");
            // Reading Result on a failed export rethrows the very exception that was passed in,
            // while ExportedFilePath stays readable.
            Assert.Same(error, Assert.Throws<RalsatraException>(() => failed.Result));
            Assert.Equal("/tmp/hsv.xml", failed.ExportedFilePath);
            // With a null error, Result returns the value passed as the fourth argument.
            Assert.Equal("ok", new AssayProfileExportCompletedArgs(null, false, new ServiceHandle(), "ok", "HSV", "/tmp/hsv.xml").Result);
        }

        // J29
        [Fact]
        public void TransformerExceptionKeepsFileLoadErrorThroughSerialization()
        {
            var original = new RexToExperimentTransformerException(
                new RalsatraMessage(MessageKeys.RexToExperimentTransformer_RexFileSignatureInvalid_msg, "a.rex"), true);
            // The exception is round-tripped through BinaryFormatter and a memory stream, which is
            // rewound before it is read.
            var formatter = new BinaryFormatter();
            var stream = new MemoryStream();
            formatter.Serialize(stream, original);
            stream.Position = 0;
            var copy = (RexToExperimentTransformerException)formatter.Deserialize(stream);

            // FileLoadError and the message key are checked on the deserialized copy, not on the
            // original.
            Assert.True(copy.FileLoadError);
            Assert.Equal("RexToExperimentTransformer_RexFileSignatureInvalid_msg", TestSupport.KeyOf(copy));
            // GetObjectData rejects a null SerializationInfo and names the parameter "info".
            Assert.Equal("info", Assert.Throws<ArgumentNullException>(() => original.GetObjectData(null, new StreamingContext())).ParamName);
        }
    }
}
