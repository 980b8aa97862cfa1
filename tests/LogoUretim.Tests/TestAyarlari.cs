using Xunit;

// The screens share one X connection and the kiosk's static session fields: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
