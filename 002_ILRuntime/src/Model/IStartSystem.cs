/*
 * Start handler that reports its Type and runs on one object.
 */
using System;

namespace Model
{
	public interface IStartSystem
	{
		Type Type();
		void Run(object o);
	}
}
