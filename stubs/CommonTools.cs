// Stand-in for the outside library Common.Tools, which no registry serves. The experiment
// interfaces import its namespace but use none of its members, so it is declared empty.
namespace Common.Tools
{
}
