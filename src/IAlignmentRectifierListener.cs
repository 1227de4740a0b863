/*
 * Legacy component with paired callbacks for alignment rectifier start and end.
 */
using Svelto.ES.Legacy;

interface IAlignmentRectifierListener : IComponent
{
	void AlignmentRectifierStarted();
	void AlignmentRectifierEnded();
}
