// Stand-in for the Google2u table plug-in: the two interfaces that its generated tables implement.
// Nothing calls a member through them.
namespace Google2u
{
	public interface IGoogle2uRow
	{
	}

	public interface IGoogle2uDB
	{
	}
}
