/*
 * Carries a progress value for a response id; InvokeAsync hands it to the caller's progress
 * callback.
 */
using evteto.vapi.data;

namespace evteto.vapi.protocol.common.json
{
    /// <summary>
    /// IDataValue present in the response of an invoke
    /// request.
    /// </summary>
    public sealed class JsonProgressResponse : JsonBaseResponse {

        public JsonProgress Result { get; private set; }

        public JsonProgressResponse(string id, IDataValue progress) : base(id) {
            Result = new JsonProgress(progress);
        }

        /// <summary>
        /// Result is set only by the constructor and never to null, so this returns the progress
        /// passed in, which may itself be null.
        /// </summary>
        public IDataValue RetrieveProgress() {
            if (Result != null) {
                return Result.Progress;
            } else {
                return null;
            }
        }

        public class JsonProgress {
            public IDataValue Progress { get; private set; }

            public JsonProgress(IDataValue progress) {
                this.Progress = progress;
            }
        }
    }
}
