using System;
using System.Collections.Generic;

namespace AI
{
    /// <summary>
    /// A node of a player's decision tree: running it runs its action, then the first child
    /// whose condition holds.
    /// </summary>
    public class AiNode
    {
        private readonly Action m_Action;
        private readonly List<KeyValuePair<AiNode, Func<bool>>> m_Next = new List<KeyValuePair<AiNode, Func<bool>>>();

        public AiNode(Action action)
        {
            m_Action = action;
        }

        /// <summary>
        /// Adds a child and returns this node, so a chain of calls adds siblings.
        /// </summary>
        public AiNode AddNext(AiNode node, Func<bool> condition)
        {
            m_Next.Add(new KeyValuePair<AiNode, Func<bool>>(node, condition));
            return this;
        }

        public void Run()
        {
            m_Action();
            foreach (KeyValuePair<AiNode, Func<bool>> next in m_Next)
            {
                if (next.Value())
                {
                    next.Key.Run();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// A player's tree, run once a tick while isRun holds.
    /// </summary>
    public class AiFrame
    {
        private readonly AiNode m_Root;
        public volatile bool isRun;

        public AiFrame(AiNode root)
        {
            m_Root = root;
        }

        /// <summary>
        /// A tick holds the frame's lock, so whoever locks the frame waits for the tick to end.
        /// </summary>
        public void Run()
        {
            lock (this)
            {
                if (isRun)
                    m_Root.Run();
            }
        }
    }
}
