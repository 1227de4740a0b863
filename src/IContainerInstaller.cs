/*
 * Receives a root GameObject and a Svelto IoC container to install into.
 */
using UnityEngine;

interface IContainerInstaller
{
	void Install(GameObject root, Svelto.IoC.IContainer container);
}
