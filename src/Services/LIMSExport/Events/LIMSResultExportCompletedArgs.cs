/*
 * Carries the outcome of an asynchronous LIMS result export to completion listeners: the base
 * holds the error, cancel flag and service handle, and this class adds a result string, the result
 * file path and a verification failure flag.
 */
using Ralsatra.ApplicationFramework.Foundation.Exceptions;
using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

namespace Elvarel.Infrastructure.Services.LIMSExport.Events
{
    public class LIMSResultExportCompletedArgs : AsyncServiceCompletedArgs
    {
        #region Member Properties

        private readonly string _result = null;
        private bool _isFailed = false;
        private string _resultFilePath;

        #endregion

        #region Properties

        public string Result
        {
            get
            {
                // Reading Result first runs the base class check RaiseExceptionIfNecessary, so
                // what happens depends on the error and canceled values passed in; IsFailed and
                // ResultFilePath skip that check.
                RaiseExceptionIfNecessary();
                return _result;
            }
        }

        public bool IsFailed
        {
            get { return _isFailed; }
        }

        public string ResultFilePath
        {
            get { return _resultFilePath; }
        }

        #endregion

        #region Constructor

        public LIMSResultExportCompletedArgs(RalsatraException error, bool canceled, ServiceHandle handle, string result, string path, bool verifyExportFailed) : base(error, canceled, handle)
        {
            _result = result;
            _resultFilePath = path;
            _isFailed = verifyExportFailed;
        }
        #endregion
    }
}
