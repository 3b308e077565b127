// The game keeps its instances in statics (AppData, FormManager, the save folder), so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
