using Xunit;

// The forms share LauncherForm.myConfig and the process's working folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
