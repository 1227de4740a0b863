/*
 * Mutable per-cell state: three int counts, a Byte3 location and empty, active and full flags,
 * each with getter and setter.
 */
using Svelto.ECS;
using UnityEngine;

interface ICellCounterComponent
{
	int GetCount();
	void SetCount(int count);
	int GetCurrentCount();
	void SetCurrentCount(int count);
	int GetMaxCount();
	void SetMaxCount(int count);
	Byte3 GetByte3();
	void SetByte3(Byte3 value);
	bool IsEmpty();
	void SetEmpty(bool empty);
	bool IsActive();
	void SetActive(bool active);
	bool IsFull();
	void SetFull(bool full);
}
