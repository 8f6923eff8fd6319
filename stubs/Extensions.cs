// Stand-in for the namespace Extensions.Test.Other, which the shop scripts and WeightlightTimerGym
// import without using anything from it.
namespace Extensions.Test.Other
{
	internal static class Unused { }
}
