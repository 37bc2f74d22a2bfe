using Xunit;

// The program keeps its state in statics (Form1.mainobj, Right_Side_Properties, OpenLog,
// ExcelBatching) and shows windows, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
