/*
 * Names user-defined field formats; the default is Numeric, as Unknown is -1.
 */
namespace Telvitia.Models
{
	public enum UserDefinedFieldType
	{
		Unknown		= -1,
		Numeric		= 0,
		Alpha		= 1,
		UpperCase	= 2,
		Date		= 3,
		PhoneNumber	= 4, // phone format numeric
		CheckBox	= 5
	}
}
