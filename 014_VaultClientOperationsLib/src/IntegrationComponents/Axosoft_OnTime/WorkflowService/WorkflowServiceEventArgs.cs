/*
 * Event arguments for the completion of four asynchronous workflow calls. Each constructor hands
 * the error, the cancellation flag and the caller's state to AsyncCompletedEventArgs and keeps the
 * call's raw result array. The constructors are internal, so only this assembly builds these
 * objects.
 */
namespace VaultClientOperationsLib.IntegrationComponents.Axosoft_OnTime.WorkflowService {
    
    
    public partial class GetByWorkflowIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Raw result array of the completed call, stored as given.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// A non-null exception or a true cancelled flag is recorded by the base class together
        /// with the results.
        /// </summary>
        internal GetByWorkflowIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class GetByWorkflowStepIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetByWorkflowStepIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class GetStepsByWorkflowIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStepsByWorkflowIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    
    public partial class GetWorkflowsByTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWorkflowsByTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
