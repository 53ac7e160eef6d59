// Stand-in for the LiveCharts 0.9 package, which the NuGet registry here does not serve.
// CategoryRank.cs keeps its `using LiveCharts;` but calls nothing from it, so an empty
// namespace is all that the build needs.
namespace LiveCharts { }
