/*
 * Names three cursor appearances for console code: Normal, Full and Blank.
 */
using System;

namespace BRASATEC.Application.Console
{
	#region enum: CursorType
	public enum CursorType { Normal, Full, Blank };
	#endregion
}
