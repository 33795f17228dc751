// The running AutoCAD is static, so no two tests may run at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
