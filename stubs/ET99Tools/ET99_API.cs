/*
 * Stand-in for the ET99 hardware key's library (ET99Tools.ET99_API). No key is attached to this
 * machine, so every call reports failure with a nonzero code; 0 would mean success to the callers.
 */
using System;

namespace ET99Tools
{
	public static class ET99_API
	{
		//未找到设备.
		const uint ET_E_NOT_FOUND = 0xF0000001;
		//设备未打开.
		const uint ET_E_NOT_OPENED = 0xF0000002;

		public static uint et_OpenToken(ref IntPtr hHandle, byte[] pid, int index)
		{
			hHandle = IntPtr.Zero;
			return ET_E_NOT_FOUND;
		}

		public static uint et_Verify(IntPtr hHandle, int flags, byte[] pin)
		{
			return hHandle == IntPtr.Zero ? ET_E_NOT_OPENED : ET_E_NOT_FOUND;
		}

		public static uint et_Read(IntPtr hHandle, ushort offset, int len, byte[] data)
		{
			return hHandle == IntPtr.Zero ? ET_E_NOT_OPENED : ET_E_NOT_FOUND;
		}

		public static uint et_CloseToken(IntPtr hHandle)
		{
			return hHandle == IntPtr.Zero ? ET_E_NOT_OPENED : ET_E_NOT_FOUND;
		}

		public static string ShowResultText(uint code)
		{
			switch (code)
			{
				case 0: return "成功";
				case ET_E_NOT_FOUND: return "未找到加密狗设备";
				case ET_E_NOT_OPENED: return "加密狗设备未打开";
				default: return "未知错误 0x" + code.ToString("X8");
			}
		}
	}
}
