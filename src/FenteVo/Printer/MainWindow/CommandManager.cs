using System;
using System.Collections.Generic;
using LanriLix.Core;
using LanriLix.Math;

namespace FenteVo.Printer.MainWindow
{
    /// <summary>
    /// Undo and redo of model edits. Callers make the edit first and then record it here; an edit
    /// that changes nothing is not recorded, and a new edit drops whatever could be redone.
    /// Edits recorded between BeginGroup and EndGroup undo and redo as one step.
    /// </summary>
    public class CommandManager
    {
        private interface ICommand
        {
            void Undo();
            void Redo();
        }

        private class TranslateCommand : ICommand
        {
            private readonly Object3D obj;
            private readonly Vector3 oldValue, newValue;
            public TranslateCommand(Object3D obj, Vector3 oldValue, Vector3 newValue)
            {
                this.obj = obj;
                this.oldValue = oldValue.Clone();
                this.newValue = newValue.Clone();
            }
            public void Undo() { obj.Position.Copy(oldValue); obj.UpdateMatrixWorld(false); }
            public void Redo() { obj.Position.Copy(newValue); obj.UpdateMatrixWorld(false); }
        }

        private class RotateCommand : ICommand
        {
            private readonly Object3D obj;
            private readonly Euler oldValue, newValue;
            public RotateCommand(Object3D obj, Euler oldValue, Euler newValue)
            {
                this.obj = obj;
                this.oldValue = oldValue.Clone();
                this.newValue = newValue.Clone();
            }
            public void Undo() { obj.Rotation.Copy(oldValue); obj.UpdateMatrixWorld(false); }
            public void Redo() { obj.Rotation.Copy(newValue); obj.UpdateMatrixWorld(false); }
        }

        private class ScaleCommand : ICommand
        {
            private readonly Object3D obj;
            private readonly Vector3 oldValue, newValue;
            public ScaleCommand(Object3D obj, Vector3 oldValue, Vector3 newValue)
            {
                this.obj = obj;
                this.oldValue = oldValue.Clone();
                this.newValue = newValue.Clone();
            }
            public void Undo() { obj.Scale.Copy(oldValue); obj.UpdateMatrixWorld(false); }
            public void Redo() { obj.Scale.Copy(newValue); obj.UpdateMatrixWorld(false); }
        }

        /// <summary>
        /// A model taken out of (removed) or put into (added) the model group.
        /// </summary>
        private class MembershipCommand : ICommand
        {
            private readonly CommandManager owner;
            private readonly Object3D obj;
            private readonly bool removed;
            public MembershipCommand(CommandManager owner, Object3D obj, bool removed)
            {
                this.owner = owner;
                this.obj = obj;
                this.removed = removed;
            }
            private void Put(bool inGroup)
            {
                Group group = owner.modelGroup();
                group.Remove(obj);
                if (inGroup)
                {
                    group.Add(obj);
                }
            }
            public void Undo() { Put(removed); }
            public void Redo() { Put(!removed); }
        }

        private class MacroCommand : ICommand
        {
            public readonly List<ICommand> Commands = new List<ICommand>();
            public void Undo()
            {
                for (int i = Commands.Count - 1; i >= 0; i--)
                {
                    Commands[i].Undo();
                }
            }
            public void Redo()
            {
                foreach (ICommand command in Commands)
                {
                    command.Redo();
                }
            }
        }

        private readonly Func<Group> modelGroup;
        private readonly Stack<ICommand> undoStack = new Stack<ICommand>();
        private readonly Stack<ICommand> redoStack = new Stack<ICommand>();
        private MacroCommand group;
        private int groupDepth;

        /// <summary>
        /// Called after each recorded edit, undo and redo: the models on the plate have changed.
        /// </summary>
        public Action ChangedAction { get; set; }

        /// <param name="modelGroup">Gives the group that removed models go back into.</param>
        public CommandManager(Func<Group> modelGroup)
        {
            this.modelGroup = modelGroup;
        }

        private void Record(ICommand command)
        {
            if (group != null)
            {
                group.Commands.Add(command);
                return;
            }
            undoStack.Push(command);
            redoStack.Clear();
            ChangedAction?.Invoke();
        }

        public void BeginGroup()
        {
            if (groupDepth++ == 0)
            {
                group = new MacroCommand();
            }
        }

        public void EndGroup()
        {
            if (groupDepth == 0 || --groupDepth > 0)
            {
                return;
            }
            MacroCommand done = group;
            group = null;
            if (done.Commands.Count > 0)
            {
                Record(done);
            }
        }

        public void TranslateObjectCommand(Object3D obj, Vector3 oldPosition, Vector3 newPosition)
        {
            if (obj != null && oldPosition.DistanceTo(newPosition) > 1e-6f)
            {
                Record(new TranslateCommand(obj, oldPosition, newPosition));
            }
        }

        public void RotateObjectCommand(Object3D obj, Euler oldRotation, Euler newRotation)
        {
            if (obj != null && (oldRotation.X != newRotation.X || oldRotation.Y != newRotation.Y || oldRotation.Z != newRotation.Z))
            {
                Record(new RotateCommand(obj, oldRotation, newRotation));
            }
        }

        public void ScaleObjectCommand(Object3D obj, Vector3 oldScale, Vector3 newScale)
        {
            if (obj != null && oldScale.DistanceTo(newScale) > 1e-6f)
            {
                Record(new ScaleCommand(obj, oldScale, newScale));
            }
        }

        /// <summary>
        /// Records a model about to be, or just, taken out of the model group.
        /// </summary>
        public void RemoveObjectCommand(Object3D obj)
        {
            Record(new MembershipCommand(this, obj, true));
        }

        /// <summary>
        /// Records a model just put into the model group.
        /// </summary>
        public void AddObjectCommand(Object3D obj)
        {
            Record(new MembershipCommand(this, obj, false));
        }

        public bool Undo()
        {
            if (undoStack.Count == 0)
            {
                return false;
            }
            ICommand command = undoStack.Pop();
            command.Undo();
            redoStack.Push(command);
            ChangedAction?.Invoke();
            return true;
        }

        public bool Redo()
        {
            if (redoStack.Count == 0)
            {
                return false;
            }
            ICommand command = redoStack.Pop();
            command.Redo();
            undoStack.Push(command);
            ChangedAction?.Invoke();
            return true;
        }
    }
}
