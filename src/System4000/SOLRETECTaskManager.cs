using System;
using System.Collections.Generic;
using System.Linq;
using SOLRETEC;

namespace System4000
{
	/// <summary>
	/// Queues SOLRETECTasks and runs them one after the other on the master of the connected
	/// device; passes on their log entries and progress.
	/// </summary>
	public class SOLRETECTaskManager : IDisposable
	{
		/// <summary>
		/// Progress of the running task, sent through m_SOLRETECManagerProgress.
		/// </summary>
		public class ProgressEventArgs : EventArgs
		{
			public int Minimum { get; private set; }
			public int Maximum { get; private set; }
			public int Value { get; private set; }
			public string Text { get; private set; }

			/// <summary>
			/// 0 while the task runs, 1 once it is done.
			/// </summary>
			public uint State { get; private set; }

			public int AllProgress { get { return this.Maximum; } }
			public int CurrentProgress { get { return this.Value; } }

			public ProgressEventArgs(int _minimum, int _maximum, int _value, string _text, uint _state)
			{
				this.Minimum = _minimum;
				this.Maximum = _maximum;
				this.Value = _value;
				this.Text = _text;
				this.State = _state;
			}
		}

		private readonly object m_lock = new object();
		private readonly List<SOLRETECTask> m_Tasks = new List<SOLRETECTask>();
		private SOLRETECTask m_CurrentTask;

		/// <summary>
		/// Log entries of the tasks (SOLRETECTask.LogEventArgs, sender: the task).
		/// </summary>
		public event EventHandler m_SOLRETECManagerLog;

		/// <summary>
		/// Progress of the tasks (ProgressEventArgs, sender: the task).
		/// </summary>
		public event EventHandler m_SOLRETECManagerProgress;

		/// <summary>
		/// The tasks waiting, the running one first.
		/// </summary>
		public List<SOLRETECTask> Tasks
		{
			get { lock (m_lock) { return m_Tasks.ToList(); } }
		}

		public SOLRETECTask CurrentTask
		{
			get { return m_CurrentTask; }
		}

		/// <summary>
		/// Puts the task at the end of the queue; it starts when the tasks before it are done.
		/// </summary>
		public void AddTask(SOLRETECTask _task)
		{
			AddTask(new SOLRETECTask[] { _task });
		}

		public void AddTask(IEnumerable<SOLRETECTask> _tasks)
		{
			lock (m_lock)
			{
				foreach (SOLRETECTask task in _tasks)
				{
					task.m_logEvent += this.OnTaskLog;
					task.m_progressEvent += this.OnTaskProgress;
					task.TaskCompleted += this.OnTaskCompleted;
					m_Tasks.Add(task);
				}
			}
			StartNext();
		}

		/// <summary>
		/// Drops the tasks waiting; the running one ends with its operation.
		/// </summary>
		public void CancelAll()
		{
			lock (m_lock)
			{
				m_Tasks.RemoveAll(task => task != m_CurrentTask);
			}
		}

		public bool TaskExists(Func<SOLRETECTask, bool> _predicate)
		{
			lock (m_lock)
			{
				return m_Tasks.Any(_predicate);
			}
		}

		public void Dispose()
		{
			CancelAll();
		}

		private void StartNext()
		{
			SOLRETECTask next;
			lock (m_lock)
			{
				if (m_CurrentTask != null || m_Tasks.Count == 0)
					return;
				next = m_Tasks[0];
				m_CurrentTask = next;
			}
			next.Start();
		}

		private void OnTaskCompleted(object sender, EventArgs e)
		{
			SOLRETECTask task = (SOLRETECTask)sender;
			task.m_logEvent -= this.OnTaskLog;
			task.m_progressEvent -= this.OnTaskProgress;
			task.TaskCompleted -= this.OnTaskCompleted;
			lock (m_lock)
			{
				m_Tasks.Remove(task);
				if (m_CurrentTask == task)
					m_CurrentTask = null;
			}
			EventHandler progress = m_SOLRETECManagerProgress;
			if (progress != null)
				progress(task, new ProgressEventArgs(task.ProgressMin, task.ProgressMax, task.ProgressMax, task.ProgressText, 1));
			StartNext();
		}

		private void OnTaskLog(object sender, EventArgs e)
		{
			EventHandler log = m_SOLRETECManagerLog;
			if (log != null)
				log(sender, e);
		}

		private void OnTaskProgress(object sender, EventArgs e)
		{
			SOLRETECTask task = (SOLRETECTask)sender;
			EventHandler progress = m_SOLRETECManagerProgress;
			if (progress != null)
				progress(task, new ProgressEventArgs(task.ProgressMin, task.ProgressMax, task.Progress, task.ProgressText, 0));
		}
	}
}
