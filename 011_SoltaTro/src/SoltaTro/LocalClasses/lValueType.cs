/*
 * Defines a byte-backed enumeration naming a value kind: number, text or boolean.
 */
using System;

namespace SoltaTro.LocalClasses
{
	public enum lValueType : byte
	{
		/// <summary>
		/// Zero, so an uninitialised lValueType reads as NotSet.
		/// </summary>
		NotSet,
		Number,
		Text,
		Boolean
	}
}
