// Small working replacement for the Svelto.Tasks runner: routines over enumerators, nested
// enumerators run in place, a yielded null waits for the next frame (EngineFrame.Step).
using System;
using System.Collections;
using System.Collections.Generic;

namespace Svelto.Tasks
{
    public interface IAbstractTask
    {
    }

    public interface ITask : IAbstractTask
    {
    }

    /// <summary>
    /// Empty in this stub; in Svelto.Tasks this collection takes enumerators through Add and steps
    /// them side by side as one task.
    /// </summary>
    public class ParallelTaskCollection
    {
    }

    public interface ITaskRoutine
    {
        ITaskRoutine SetEnumeratorProvider(Func<IEnumerator> enumeratorProvider);

        void Start();

        void Stop();
    }

    public sealed class TaskRunner
    {
        public static readonly TaskRunner Instance = new TaskRunner();

        private readonly List<TaskRoutine> _routines = new List<TaskRoutine>();

        // How many routines have not finished yet.
        public int runningCount
        {
            get { return _routines.FindAll(routine => !routine.finished).Count; }
        }

        // The task runs at once up to its first wait, then one step each frame.
        public void Run(IEnumerator task)
        {
            AllocateNewTaskRoutine().SetEnumeratorProvider(() => task).Start();
        }

        public ITaskRoutine AllocateNewTaskRoutine()
        {
            return new TaskRoutine(this);
        }

        internal void Step()
        {
            foreach (TaskRoutine routine in _routines.ToArray())
            {
                routine.Advance();
            }
            _routines.RemoveAll(routine => routine.finished);
        }

        private sealed class TaskRoutine : ITaskRoutine
        {
            private readonly TaskRunner _runner;
            private readonly Stack<IEnumerator> _stack = new Stack<IEnumerator>();
            private Func<IEnumerator> _enumeratorProvider;
            private int _generation;

            public TaskRoutine(TaskRunner runner)
            {
                _runner = runner;
            }

            public bool finished
            {
                get { return _stack.Count == 0; }
            }

            public ITaskRoutine SetEnumeratorProvider(Func<IEnumerator> enumeratorProvider)
            {
                _enumeratorProvider = enumeratorProvider;
                return this;
            }

            public void Start()
            {
                Stop();
                _stack.Push(_enumeratorProvider());
                if (!_runner._routines.Contains(this)) _runner._routines.Add(this);
                Advance();
            }

            public void Stop()
            {
                _generation++;
                _stack.Clear();
            }

            internal void Advance()
            {
                int generation = _generation;
                while (_stack.Count > 0)
                {
                    IEnumerator top = _stack.Peek();
                    bool more = top.MoveNext();
                    // stopped or started again by the step that just ran
                    if (generation != _generation) return;
                    if (!more)
                    {
                        _stack.Pop();
                        continue;
                    }
                    IEnumerator nested = top.Current as IEnumerator;
                    if (nested == null) return;
                    _stack.Push(nested);
                }
            }
        }
    }
}
