using Xunit;

// The tests share WinForms under Mono and the designer's static settings, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
