using Xunit;

// The tests create forms and share the program's static state (Module1, xmldata.xml beside the
// exe), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
