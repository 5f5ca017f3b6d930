// The GUI keeps shared state in statics (frequency blanking, label display, the system control), so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
