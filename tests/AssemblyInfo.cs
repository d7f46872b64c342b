// The tests create WinForms controls, which Mono's WinForms does not allow from parallel threads.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
