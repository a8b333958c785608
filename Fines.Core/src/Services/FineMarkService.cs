/*
 * Marks a fine and its duplicates with a new status in the local store, publishes an update
 * message, then starts a background worker. The worker sends queued marks to the API one at a
 * time. The lock and both flags are static, so every instance shares one worker. A call made while
 * the worker is running sets a flag that makes the worker make another pass. A mark rejected with
 * an ApiException stays queued and is retried after a 30-second pause.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Fines.Api;
using Fines.Common.Threading;
using Fines.Core.Messages;
using Fines.Data.Models;
using Fines.Data.Repositories;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;

namespace Fines.Core.Services
{
	public class FineMarkService : IFineMarkService
	{
		private readonly IFineRepository _fineRepository;
		private readonly IFinesApi _api;
		private readonly IMvxMessenger _messenger;
		private static readonly Object Lock = new Object();
		private static bool _processing;
		private static bool _hasAwaitingItems;

		internal event Action QueueProcessed;

		public FineMarkService(IFineRepository fineRepository, IFinesApi api, IMvxMessenger messenger)
		{
			_fineRepository = fineRepository;
			_api = api;
			_messenger = messenger;
		}

		public void Init()
		{
			ScheduleWorker();
		}

		/// <summary>
		/// The update message is published with IsSynchronized false, so the updater service does
		/// not record it as a sync time.
		/// </summary>
		public async Task Mark(long fineId, FineStatus status)
		{
			var fineIds = await _fineRepository.GetFineAndDuplicateIds(fineId);
			if (fineIds.Count == 0)
				return;

			await _fineRepository.MarkFines(fineIds.ToArray(), status);
			_messenger.Publish(new FinesUpdateMessage(this, false));

			ScheduleWorker();
		}

		private void ScheduleWorker()
		{
			lock (Lock)
			{
				// When a worker is already running, setting the flag makes it pass over the queue
				// again instead of starting a second worker.
				if (_processing)
				{
					_hasAwaitingItems = true;
					return;
				}

				_processing = true;
				_hasAwaitingItems = false;
			}

			Task.Run(async () =>
			{
				bool hasAwaitingItems;
				do
				{
					lock (Lock)
						_hasAwaitingItems = false;
					try
					{
						await Process();
					}
					catch (Exception)
					{
					}
					// The flag is read and _processing cleared under one lock, so a concurrent
					// ScheduleWorker either sets the flag in time or starts a new worker.
					lock (Lock)
					{
						hasAwaitingItems = _hasAwaitingItems;
						if (!hasAwaitingItems)
							_processing = false;
					}
				}
				while (hasAwaitingItems);
				OnQueueProcessed();
			});
		}

		private async Task Process()
		{
			for (;;)
			{
				var mark = await _fineRepository.GetNextMarkQueueItem();
				if (mark == null)
					break;

				try
				{
					// A mark is deleted only after the API accepts it; other exception types end
					// the pass and are swallowed by the worker.
					await _api.MarkFineAsync(mark.FineId, mark.Status);
					await _fineRepository.ApplyAndDeleteMark(mark);
					continue;
				}
				catch (ApiException)
				{
				}

				await TaskEx.Delay(TimeSpan.FromSeconds(30));
			}
		}

		private void OnQueueProcessed()
		{
			if (QueueProcessed != null)
				QueueProcessed();
		}
	}
}
