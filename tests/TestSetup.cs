using Xunit;

// Klasy programu trzymają stan w polach statycznych (cfg, users, ADMIN.Config), więc testy idą po kolei.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
