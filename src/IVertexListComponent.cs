/*
 * A FasterList of Vector3 vertices and a legacy dispatcher carrying an int.
 */
using Svelto.DataStructures;
using Svelto.ECS.Legacy;
using UnityEngine;

interface IVertexListComponent
{
	Svelto.DataStructures.FasterList<UnityEngine.Vector3> GetVertices();
	Svelto.ECS.Legacy.Dispatcher<IVertexListComponent, int> GetDispatcher();
}
