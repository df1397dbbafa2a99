/*
 * Stand-in for the software key's library (SOFTDOG.USEDDOG). No key is attached to this machine,
 * so opening and verifying both report failure with a nonzero code; 0 would mean success.
 */
namespace SOFTDOG
{
	public class USEDDOG
	{
		//未找到加密狗.
		const int DOG_NOT_FOUND = 1;

		public int OpenDogs()
		{
			return DOG_NOT_FOUND;
		}

		public int VerifyPasswords()
		{
			return DOG_NOT_FOUND;
		}
	}
}
