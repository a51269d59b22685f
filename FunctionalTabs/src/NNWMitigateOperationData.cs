using System;                       // For events and delegates.


// This application-defined class is derived from the .Net EventArgs
// base-class.  It is an elaboration of that class that is suited to
// this application.

class NNWMitigateOperationData : EventArgs
{
    SynoRel.MNNMitigationControl.PibData Values;

    public SynoRel.MNNMitigationControl.PibData Value
    {
        set { Values = value ; } 
        get
        {
            // Only CorrelThreshold and NNWMitigateOperation are copied into a new PibData, so
            // edits to the returned object never reach the stored Values, and any other PibData
            // members come back at their defaults.
            SynoRel.MNNMitigationControl.PibData oPibData = new SynoRel.MNNMitigationControl.PibData();
            oPibData.CorrelThreshold = Values.CorrelThreshold;
            oPibData.NNWMitigateOperation = Values.NNWMitigateOperation;
            return oPibData;
        }
    }
}
