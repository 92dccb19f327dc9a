// Windows Forms tests share one display; running them in parallel crashes the Mono test host.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
