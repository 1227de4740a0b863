/*
 * Provides immediate and delayed coroutine enumerators, plus StopAll to halt them.
 */
using System.Collections;

interface IRoutineRunner
{
	void StopAll();
	IEnumerator RunRoutine();
	IEnumerator RunDelayedRoutine();
}
