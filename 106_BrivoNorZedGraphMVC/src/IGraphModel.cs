/*
 * Contract for a set of named point lists that a GraphController draws, plus the x-window width to
 * show and an event that triggers repaints.
 */
using System;
using ZedGraph;

namespace BrivoNor.ZedGraph.MVC
{
    public interface IGraphModel
    {
        void Add(String name, IPointList pointList);

        void Remove(String name);

        IPointList this[String name] { get; }

        IPointList this[int index] { get; }

        String GetName(int index);

        int Count { get; }

        double RollingIntervall { get; }

        event EventHandler ModelChanged;

        void Clear();
    }
}
