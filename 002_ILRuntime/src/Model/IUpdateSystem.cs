/*
 * Update handler that reports its Type and runs on one object.
 */
using System;

namespace Model
{
	public interface IUpdateSystem
	{
		Type Type();
        void Run(object o);
	}
}
