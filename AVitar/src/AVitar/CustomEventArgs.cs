/*
 * Event argument types: CustomEventArgs carries a source id and name that are set at construction
 * and exposed read-only, while NNWMitigateOperationData holds a SynoRel PibData that is set
 * through Value or SetValue and returned as a newly built PibData on each read.
 */
using System;


namespace AVitar
{
    class CustomEventArgs : EventArgs
    {
        private UInt32 mSourceObjectId;
        private String mSourceObjectName;

        /// <summary>
        /// iEventId and iEventName become SourceObjectId and SourceObjectName, and neither can
        /// change afterwards.
        /// </summary>
        public CustomEventArgs(UInt32 iEventId, String iEventName)
        {
            this.mSourceObjectId  = iEventId;
            this.mSourceObjectName = iEventName;
        }

        public UInt32 SourceObjectId
        {
            get 
            {
                return (mSourceObjectId);
            }
        }

        public String SourceObjectName
        {
            get
            {
                return (mSourceObjectName);
            }
        }

    }

    class NNWMitigateOperationData : EventArgs
    {

        SynoRel.MNNMitigationControl.PibData Values;
        

        public SynoRel.MNNMitigationControl.PibData Value
        {
            set 
            {
                Values = value;
            }

            get 
            {
                // Only CorrelThreshold and NNWMitigateOperation are carried into the returned
                // object; any other PibData members keep the defaults from its constructor.
                SynoRel.MNNMitigationControl.PibData tPibData;
                tPibData = new SynoRel.MNNMitigationControl.PibData();
                tPibData.CorrelThreshold = Values.CorrelThreshold;
                tPibData.NNWMitigateOperation = Values.NNWMitigateOperation;
                return (tPibData);

            }
        }

        /// <summary>
        /// Has the same effect as the Value setter; iValues is only read, never assigned, so the
        /// caller's variable is left unchanged.
        /// </summary>
        public void SetValue(ref SynoRel.MNNMitigationControl.PibData iValues)
        {
            Values = iValues;
        }
    }
}
