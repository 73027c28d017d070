// Stand-in for the SuperSplines asset package: src names it only in `using` lines, so an empty
// namespace is all the game needs.
namespace SuperSplines { }
