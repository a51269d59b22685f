using System;

/// <summary>
/// This class implements custom event argument, this argument is used by the
/// User Control MNNMitigationControl to send the NNW mitigation operation
/// correlation threshold information.
/// </summary>
class NNWMitigateOperationData
:EventArgs
{
    /// <summary>
    /// This method gets the NNW mitigation operation and NNW correlation
    ///	threshold information
    /// </summary>
    public SynoRel.MNNMitigationControl.PibData Value
    {
        set
        {
            Values = value;
        }
        // Only CorrelThreshold and NNWMitigateOperation are copied into a new PibData; any other
        // field comes back as new PibData() leaves it.
        get
        {
            SynoRel.MNNMitigationControl.PibData lPibData;

            lPibData = new SynoRel.MNNMitigationControl.PibData();

            lPibData.CorrelThreshold = Values.CorrelThreshold;
            lPibData.NNWMitigateOperation = Values.NNWMitigateOperation;

            return lPibData;
        }
    }

    private SynoRel.MNNMitigationControl.PibData Values;
}
