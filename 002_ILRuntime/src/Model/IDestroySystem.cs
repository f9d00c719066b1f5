/*
 * Destroy handler that reports the Type it serves and runs on one object.
 */
using System;

namespace Model
{
	public interface IDestroySystem
	{
		Type Type();
		void Run(object o);
	}
}
