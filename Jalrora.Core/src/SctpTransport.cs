using System;
using System.Collections.Generic;

namespace Jalrora.Core
{
	internal sealed class SctpTransport
	{
		private bool traceEnabled;

		internal bool isDtlsServer;

		private bool retransmitNeeded;

		private Callback<WorkerThread> sendCallback;

		private SctpErrorChunk pendingPacket;

		private int sentCount;

		private long nextSendTsn;

		private bool timerExpired;

		private int burstCount;

		private SctpAssociation association;

		private bool closed;

		private bool running;

		private WorkerThread sendThread;

		private IceComponent component;

		private IconHelper<DiskLayout, int> messageHandler;

		private DeploymentHelper sendQueue = new DeploymentHelper();

		private ToolbarStream controlQueue = new ToolbarStream();

		private WaitSignal syncRoot = new WaitSignal();

		private DeploymentHelper receiveQueue = new DeploymentHelper();

		public IceComponent Component
		{
			get
			{
				return component;
			}
			set
			{
				component = value;
			}
		}

		internal IconHelper<DiskLayout, int> OnSCTPMessage
		{
			get
			{
				return messageHandler;
			}
			set
			{
				messageHandler = value;
			}
		}

		public SctpTransport(IceComponent client, int diskStatement, int type, long rating, MenuConverter onRequest, MenuConverter onClientReady)
		{
			CommandInvoker.ProcessFunction(this, client);
			if (type < StreamCollection.ProcessFunction(10896))
			{
				throw new Exception(ToolboxLoader.ProcessFunction(21428));
			}
			if (diskStatement < StreamCollection.ProcessFunction(10900))
			{
				throw new Exception(ToolboxLoader.ProcessFunction(21568));
			}
			association = new SctpAssociation(diskStatement, type, rating);
			ToolboxHelper.ProcessFunction(association, onRequest);
			Emulator.ProcessFunction(association, onClientReady);
			ActivityEditor.ProcessFunction(association, StreamCollection.ProcessFunction(10904));
			controlQueue = new ToolbarStream();
			sendQueue = new DeploymentHelper();
		}

		public void SendMessage(TemplateProvider piece)
		{
			WaitSignal imageType = default(WaitSignal);
			if (ActionDictionary.QuoteSymbol(piece) == null || EmulatorStream.ProcessFunction(ActionDictionary.QuoteSymbol(piece)) == null || EmulatorStream.ProcessFunction(ActionDictionary.QuoteSymbol(piece)).Length == 0)
			{
				throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(13048));
			}
			byte[] data = EmulatorStream.ProcessFunction(ActionDictionary.QuoteSymbol(piece));
			bool unordered = StreamLayout.ProcessFunction(ActionDictionary.QuoteSymbol(piece));
			int streamId = QueueDesigner.QuoteSymbol(piece);
			long protocolId = SymbolContext.ProcessFunction(ActionDictionary.QuoteSymbol(piece));
			bool flag = StreamCollection.ProcessFunction(9492) != 0;
			try
			{
				WaitSignal imageType2 = syncRoot;
				imageType = imageType2;
				ToolbarList.ProcessFunction(imageType2, ref flag);
				if (SolutionResolver.ProcessFunction(association) != StreamCollection.ProcessFunction(9496))
				{
					piece.ClearClient((Conference)null, (ConferenceLink)null, DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(13123)));
					syncRoot.WakeAll();
					return;
				}
				OptionsResolver optionsResolver = new OptionsResolver(data);
				if (optionsResolver.get_ProcessFunction() > StreamCollection.ProcessFunction(9500))
				{
					LogManager.Warn(ToolboxLoader.ProcessFunction(13246));
				}
				bool first = StreamCollection.ProcessFunction(9504) != 0;
				bool last = StreamCollection.ProcessFunction(9508) != 0;
				int offset = StreamCollection.ProcessFunction(9512);
				int length = AspectResolver.QuoteSymbol(optionsResolver.get_ProcessFunction(), StreamCollection.ProcessFunction(9516));
				while (!last)
				{
					if (length == optionsResolver.get_ProcessFunction() - offset)
					{
						last = StreamCollection.ProcessFunction(9520) != 0;
					}
					if (traceEnabled)
					{
						string[] array = new string[StreamCollection.ProcessFunction(9524)];
						long tsn = PcitureSettings.ProcessFunction(association);
						array[StreamCollection.ProcessFunction(9528)] = PageContext.ProcessFunction(ref tsn);
						long now = ReferenceResolver.ProcessFunction();
						array[StreamCollection.ProcessFunction(9532)] = PageContext.ProcessFunction(ref now);
						LogManager.Debug(ToolboxLoader.ProcessFunction(13636), array);
					}
					SctpDataChunk chunk = new SctpDataChunk(unordered, first, last, PcitureSettings.ProcessFunction(association), streamId, BitmapStream.ProcessFunction(ImageSet.ProcessFunction(association).GetStream(streamId)), protocolId, optionsResolver.bgt(offset, length));
					ToolboxContext.ProcessFunction(chunk, piece);
					ProjectContext.ProcessFunction(chunk, StreamCollection.ProcessFunction(9536) != 0);
					first = (StreamCollection.ProcessFunction(9540) != 0);
					sendQueue.ProcessFunction(chunk);
					offset += length;
					length = AspectResolver.QuoteSymbol(optionsResolver.get_ProcessFunction() - offset, StreamCollection.ProcessFunction(9544));
					first = (StreamCollection.ProcessFunction(9548) != 0);
					PathDictionary.ProcessFunction(association, ReferenceResolver.QuoteSymbol(PcitureSettings.ProcessFunction(association)));
				}
				if (!unordered)
				{
					ProjectConverter.ProcessFunction(ImageSet.ProcessFunction(association).GetStream(streamId), ReferenceResolver.HideForm(BitmapStream.ProcessFunction(ImageSet.ProcessFunction(association).GetStream(streamId))));
				}
				retransmitNeeded = (StreamCollection.ProcessFunction(9552) != 0);
				syncRoot.WakeAll();
			}
			finally
			{
				if (flag)
				{
					TemplateStack.ProcessFunction(imageType);
				}
			}
		}

		private void SendLoop(WorkerThread thread)
		{
			WaitSignal imageType = default(WaitSignal);
			while (running)
			{
				thread.HideForm();
				try
				{
					sentCount = StreamCollection.ProcessFunction(9556);
					bool flag = StreamCollection.ProcessFunction(9560) != 0;
					try
					{
						WaitSignal imageType2 = syncRoot;
						imageType = imageType2;
						ToolbarList.ProcessFunction(imageType2, ref flag);
						bool ackProgress = (byte)StreamCollection.ProcessFunction(9564) != 0;
						LineDictionary.ProcessFunction(association, StreamCollection.ProcessFunction(9568));
						SctpSackChunk pageDictionary = EditorResolver.ProcessFunction(association);
						if (pageDictionary != null && ToolbarInfo.ProcessFunction())
						{
							ackProgress = ((byte)StreamCollection.ProcessFunction(9572) != 0);
							SctpSackChunk sack = EditorResolver.ProcessFunction(association);
							long cumulativeTsn = BuilderSerializer.ProcessFunction(sack);
							SctpGapAckBlock[] gaps = BitmapType.ProcessFunction(sack);
							long gapCount = (gaps != null) ? gaps.Length : StreamCollection.ProcessFunction(9576);
							if (sendQueue.get_ProcessFunction() > StreamCollection.ProcessFunction(9580))
							{
								long tsn = sendQueue.GetLowestKey();
								bool inRange = ReferenceResolver.ProcessFunction(cumulativeTsn, tsn) < StreamCollection.ProcessFunction(9584);
								while (inRange)
								{
									if (sendQueue.QuoteSymbol(tsn))
									{
										SctpDataChunk acknowledged = sendQueue.bns(tsn);
										if (WindowSerializer.ProcessFunction(acknowledged) && ProjectProvider.ProcessFunction(acknowledged) != null)
										{
											ProjectProvider.ProcessFunction(acknowledged).ClearClient((Conference)null, null);
										}
										sendQueue.ProcessFunction(tsn);
									}
									tsn = ReferenceResolver.QuoteSymbol(tsn);
									inRange = ReferenceResolver.ProcessFunction(cumulativeTsn, tsn) < StreamCollection.ProcessFunction(9588);
								}
								long remaining = sendQueue.get_ProcessFunction();
								long acked = StreamCollection.ProcessFunction(9592);
								long position = StreamCollection.ProcessFunction(9596);
								bool done = (byte)StreamCollection.ProcessFunction(9600) != 0;
								if (remaining > StreamCollection.ProcessFunction(9604))
								{
									for (int i = StreamCollection.ProcessFunction(9608); i < gapCount; i += StreamCollection.ProcessFunction(9692))
									{
										while (DockingPaneSet.ProcessFunction(gaps[i]) > position + StreamCollection.ProcessFunction(9644) && !done)
										{
											if (sendQueue.QuoteSymbol(tsn))
											{
												ackProgress = ((byte)StreamCollection.ProcessFunction(9612) != 0);
												ProjectContext.ProcessFunction(sendQueue.bns(tsn), StreamCollection.ProcessFunction(9616) != 0);
												if (VectorFactory.ProcessFunction(sendQueue.bns(tsn)) > StreamCollection.ProcessFunction(9620))
												{
													LineDictionary.ProcessFunction(association, QueueSet.ProcessFunction(association) + StreamCollection.ProcessFunction(9624));
												}
												else
												{
													retransmitNeeded = (StreamCollection.ProcessFunction(9628) != 0);
												}
												tsn = ReferenceResolver.QuoteSymbol(tsn);
												acked += StreamCollection.ProcessFunction(9632);
												if (acked >= remaining)
												{
													done = ((byte)StreamCollection.ProcessFunction(9636) != 0);
												}
											}
											position += StreamCollection.ProcessFunction(9640);
										}
										bool gapAcked = (byte)StreamCollection.ProcessFunction(9648) != 0;
										long gapStart = StreamCollection.ProcessFunction(9652);
										while (DockingPaneSet.ProcessFunction(gaps[i]) <= position + StreamCollection.ProcessFunction(9684) && MenuItemStack.ProcessFunction(gaps[i]) >= position + StreamCollection.ProcessFunction(9688) && !done)
										{
											if (sendQueue.QuoteSymbol(tsn))
											{
												ProjectContext.ProcessFunction(sendQueue.bns(tsn), StreamCollection.ProcessFunction(9656) != 0);
												if (ProjectStream.ProcessFunction(sendQueue.bns(tsn)) && GroupCollection.ProcessFunction(sendQueue.bns(tsn)))
												{
													gapAcked = ((byte)StreamCollection.ProcessFunction(9660) != 0);
													gapStart = tsn;
												}
												if (gapAcked && gapStart == tsn)
												{
													if (WindowSerializer.ProcessFunction(sendQueue.bns(tsn)))
													{
														gapAcked = ((byte)StreamCollection.ProcessFunction(9664) != 0);
													}
													else
													{
														gapStart = ReferenceResolver.QuoteSymbol(tsn);
													}
												}
												else
												{
													gapAcked = ((byte)StreamCollection.ProcessFunction(9668) != 0);
												}
												tsn = ReferenceResolver.QuoteSymbol(tsn);
												acked += StreamCollection.ProcessFunction(9672);
												if (acked >= remaining)
												{
													done = ((byte)StreamCollection.ProcessFunction(9676) != 0);
												}
											}
											position += StreamCollection.ProcessFunction(9680);
										}
									}
									while (!done)
									{
										if (sendQueue.QuoteSymbol(tsn))
										{
											ackProgress = ((byte)StreamCollection.ProcessFunction(9696) != 0);
											ProjectContext.ProcessFunction(sendQueue.bns(tsn), StreamCollection.ProcessFunction(9700) != 0);
											if (VectorFactory.ProcessFunction(sendQueue.bns(tsn)) > StreamCollection.ProcessFunction(9704))
											{
												LineDictionary.ProcessFunction(association, QueueSet.ProcessFunction(association) + StreamCollection.ProcessFunction(9708));
											}
											else
											{
												retransmitNeeded = (StreamCollection.ProcessFunction(9712) != 0);
											}
											acked += StreamCollection.ProcessFunction(9716);
											if (acked >= remaining)
											{
												done = ((byte)StreamCollection.ProcessFunction(9720) != 0);
											}
										}
										tsn = ReferenceResolver.QuoteSymbol(tsn);
									}
								}
							}
							ImageTable.ProcessFunction(StreamCollection.ProcessFunction(9724) != 0);
						}
						else
						{
							long[] array = sendQueue.GetKeys();
							for (int i = StreamCollection.ProcessFunction(9728); i < array.Length; i += StreamCollection.ProcessFunction(9748))
							{
								if (!DatabaseList.ProcessFunction(sendQueue.bns(array[i])) && VectorFactory.ProcessFunction(sendQueue.bns(array[i])) > StreamCollection.ProcessFunction(9732))
								{
									LineDictionary.ProcessFunction(association, QueueSet.ProcessFunction(association) + StreamCollection.ProcessFunction(9736));
								}
								else if (VectorFactory.ProcessFunction(sendQueue.bns(array[i])) < StreamCollection.ProcessFunction(9740))
								{
									retransmitNeeded = (StreamCollection.ProcessFunction(9744) != 0);
								}
							}
						}
						timerExpired = ((PathDesigner.ProcessFunction(association) != StreamCollection.ProcessFunction(9752)) ? (PathDesigner.ProcessFunction(association) < ReferenceResolver.ProcessFunction()) : (StreamCollection.ProcessFunction(9756) != 0));
						int retransmitValue;
						if (retransmitNeeded && QueueSet.ProcessFunction(association) < ReferenceService.ProcessFunction(association))
						{
							retransmitValue = StreamCollection.ProcessFunction(9768);
						}
						else if (!ackProgress && timerExpired)
						{
							retransmitValue = (sendQueue.get_ProcessFunction() > StreamCollection.ProcessFunction(9760)) ? 1 : 0;
						}
						else
						{
							retransmitValue = StreamCollection.ProcessFunction(9764);
						}
						bool flag3 = (byte)retransmitValue != 0;
						int sendValue;
						if (controlQueue.get_ProcessFunction() <= StreamCollection.ProcessFunction(9772) && !flag3)
						{
							if (IconSettings.ProcessFunction(association) < ReferenceResolver.ProcessFunction())
							{
								sendValue = (AssistantToken.ProcessFunction(association) > StreamCollection.ProcessFunction(9776)) ? 1 : 0;
							}
							else
							{
								sendValue = StreamCollection.ProcessFunction(9780);
							}
						}
						else
						{
							sendValue = StreamCollection.ProcessFunction(9784);
						}
						bool flag4 = (byte)sendValue != 0;
						retransmitNeeded = (StreamCollection.ProcessFunction(9788) != 0);
						if (flag3 && PathDesigner.ProcessFunction(association) < ReferenceResolver.ProcessFunction())
						{
							TextFileToken.ProcessFunction(association, ReferenceResolver.ProcessFunction() + GetRetransmitTimeout());
						}
						if (sendQueue.get_ProcessFunction() > StreamCollection.ProcessFunction(9792))
						{
							nextSendTsn = ReferenceResolver.GenerateFile(sendQueue.GetLowestKey());
						}
						burstCount = StreamCollection.ProcessFunction(9796);
						while (flag4)
						{
							if (burstCount >= StreamCollection.ProcessFunction(9800))
							{
								WorkerThread.Sleep(StreamCollection.ProcessFunction(9804));
								burstCount = StreamCollection.ProcessFunction(9808);
							}
							flag4 = FlushPacket();
						}
						long num = ReferenceResolver.ProcessFunction();
						int num2 = StreamCollection.ProcessFunction(9812);
						long num6 = AspectResolver.QuoteSymbol(AspectResolver.ProcessFunction(IconSettings.ProcessFunction(association), num), AspectResolver.ProcessFunction(PathDesigner.ProcessFunction(association), num));
						if (num6 > num)
						{
							num2 = (int)(num6 - num);
						}
						else
						{
							num2 = StreamCollection.ProcessFunction(9816);
						}
						if (traceEnabled)
						{
							string[] array2 = new string[StreamCollection.ProcessFunction(9820)];
							long heartbeat = QueueSet.ProcessFunction(association);
							array2[StreamCollection.ProcessFunction(9824)] = PageContext.ProcessFunction(ref heartbeat);
							LogManager.Info(ToolboxLoader.ProcessFunction(13770), array2);
							string[] array3 = new string[StreamCollection.ProcessFunction(9828)];
							int count = sendQueue.get_ProcessFunction();
							array3[StreamCollection.ProcessFunction(9832)] = StreamConverter.ProcessFunction(ref count);
							LogManager.Info(ToolboxLoader.ProcessFunction(13837), array3);
						}
						syncRoot.Wait(num2);
					}
					finally
					{
						if (flag)
						{
							TemplateStack.ProcessFunction(imageType);
						}
					}
				}
				catch (Exception exception)
				{
					if (running)
					{
						LogManager.Error(ToolboxLoader.ProcessFunction(13916), exception);
					}
				}
				thread.GenerateFile();
			}
		}

		private int GetRetransmitTimeout()
		{
			return StreamCollection.ProcessFunction(9836);
		}

		private bool FlushPacket()
		{
			WaitSignal imageType = default(WaitSignal);
			bool @do = StreamCollection.ProcessFunction(9840) != 0;
			try
			{
				WaitSignal imageType2 = syncRoot;
				imageType = imageType2;
				ToolbarList.ProcessFunction(imageType2, ref @do);
				sendCallback = null;
				long tag = TextFileStream.ProcessFunction(association);
				List<SctpChunk> list = AssemblyCollection.ProcessFunction();
				bool flag = (StreamCollection.ProcessFunction(9844) != 0);
				bool flag2 = (StreamCollection.ProcessFunction(9848) != 0);
				if (controlQueue.get_ProcessFunction() > StreamCollection.ProcessFunction(9852))
				{
					ActionStream actionStream = controlQueue.ProcessFunction();
					if (((SctpChunk)actionStream).QuoteSymbol == NodeProvider.HideForm)
					{
						tag = PageService.ProcessFunction(QueueDictionary.ProcessFunction(DiskQueue.ProcessFunction((SctpInitAckChunk)actionStream)));
					}
					flag &= ActionType.ProcessFunction(actionStream);
					TemplateEventArgs.ProcessFunction(list, actionStream);
					sendCallback = TemplateTree.ProcessFunction(actionStream);
					if (((SctpChunk)actionStream).QuoteSymbol == NodeProvider.NavigateContext && pendingPacket != null && actionStream.ToBytes().Length + pendingPacket.ToBytes().Length <= StreamCollection.ProcessFunction(9856))
					{
						TemplateEventArgs.ProcessFunction(list, pendingPacket);
						pendingPacket = null;
					}
					if (controlQueue.get_ProcessFunction() > StreamCollection.ProcessFunction(9860))
					{
						flag2 = (StreamCollection.ProcessFunction(9864) != 0);
					}
				}
				int num = StreamCollection.ProcessFunction(9868);
				if (IconSettings.ProcessFunction(association) < ReferenceResolver.ProcessFunction() && AssistantToken.ProcessFunction(association) > StreamCollection.ProcessFunction(9872))
				{
					foreach (SctpChunk item in list)
					{
						num += item.ToBytes().Length;
					}
					SctpSackChunk sack = OptionsLayout.ProcessFunction(association);
					if (num + sack.ToBytes().Length < StreamCollection.ProcessFunction(9876))
					{
						QueueQueue.ProcessFunction(association, StreamCollection.ProcessFunction(9880));
						TemplateEventArgs.ProcessFunction(list, sack);
						DirectoryLoader.ProcessFunction(association, StreamCollection.ProcessFunction(9884) + ReferenceResolver.ProcessFunction());
					}
					else
					{
						flag2 = (StreamCollection.ProcessFunction(9888) != 0);
					}
				}
				if (sendQueue.get_ProcessFunction() > StreamCollection.ProcessFunction(9892) && flag && SymbolSet.ProcessFunction(SolutionResolver.ProcessFunction(association)))
				{
					foreach (SctpChunk item2 in list)
					{
						num += item2.ToBytes().Length;
					}
					bool full = (byte)StreamCollection.ProcessFunction(9896) != 0;
					while (!full && sendQueue.get_ProcessFunction() > sentCount)
					{
						SctpDataChunk chunk = null;
						long num2 = nextSendTsn;
						while (chunk == null)
						{
							num2 = ReferenceResolver.QuoteSymbol(nextSendTsn);
							chunk = sendQueue.bns(num2);
						}
						if (!DatabaseList.ProcessFunction(chunk) && ((VectorFactory.ProcessFunction(chunk) < StreamCollection.ProcessFunction(9900) && QueueSet.ProcessFunction(association) < ReferenceService.ProcessFunction(association)) || (timerExpired && VectorFactory.ProcessFunction(chunk) > StreamCollection.ProcessFunction(9904))))
						{
							int num3 = num + chunk.ToBytes().Length;
							if (num + chunk.ToBytes().Length < StreamCollection.ProcessFunction(9908))
							{
								sentCount += StreamCollection.ProcessFunction(9912);
								nextSendTsn = num2;
								TemplateEventArgs.ProcessFunction(list, chunk);
								if (VectorFactory.ProcessFunction(chunk) < StreamCollection.ProcessFunction(9916))
								{
									LineDictionary.ProcessFunction(association, QueueSet.ProcessFunction(association) + StreamCollection.ProcessFunction(9920));
								}
								TreeNodeStream.ProcessFunction(chunk, ReferenceResolver.ProcessFunction());
								num = num3;
							}
							else
							{
								full = ((byte)StreamCollection.ProcessFunction(9924) != 0);
							}
						}
						else
						{
							sentCount += StreamCollection.ProcessFunction(9928);
							nextSendTsn = num2;
						}
					}
					if (sendQueue.get_ProcessFunction() > sentCount)
					{
						flag2 = (StreamCollection.ProcessFunction(9932) != 0);
					}
				}
				SctpCommonHeader header = new SctpCommonHeader(StreamCollection.ProcessFunction(9936), StreamCollection.ProcessFunction(9940), tag);
				if (ServerHelper.ProcessFunction(list) > StreamCollection.ProcessFunction(9944))
				{
					SctpPacket iconFactory = new SctpPacket(header, ActivityFactory.ProcessFunction(list));
					SendPacket(iconFactory);
					burstCount += StreamCollection.ProcessFunction(9948);
					if (sendCallback != null)
					{
						WorkerThread callbackThread = new WorkerThread(sendCallback, StreamCollection.ProcessFunction(9952) != 0);
						StubContext.ProcessFunction(callbackThread, new GroupInvoker(iconFactory, SolutionResolver.ProcessFunction(association)));
						callbackThread.IsBackground = StreamCollection.ProcessFunction(9956) != 0;
						callbackThread.Start();
					}
				}
				return flag2;
			}
			finally
			{
				if (@do)
				{
					TemplateStack.ProcessFunction(imageType);
				}
			}
		}

		private void SendPacket(SctpPacket request)
		{
			IceComponent transport = ComponentEventArgs.ProcessFunction(this);
			if (transport != null)
			{
				if (traceEnabled)
				{
					string[] array = new string[StreamCollection.ProcessFunction(9960)];
					long now = ReferenceResolver.ProcessFunction();
					array[StreamCollection.ProcessFunction(9964)] = PageContext.ProcessFunction(ref now);
					LogManager.Debug(ToolboxLoader.ProcessFunction(13993), array);
				}
				ComponentEventArgs.ProcessFunction(this).SendApplicationData(request.ToBytes());
			}
			else if (!closed)
			{
				throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(14169));
			}
		}

		private void RetransmitLoop(WorkerThread thread)
		{
			WaitSignal imageType = default(WaitSignal);
			WaitSignal imageType2 = default(WaitSignal);
			int num = AssistantSettings.ProcessFunction((GroupInvoker)SelectionDictionary.ProcessFunction(thread));
			SctpPacket iconFactory = ControlOptions.ProcessFunction((GroupInvoker)SelectionDictionary.ProcessFunction(thread));
			if (traceEnabled)
			{
				string[] array = new string[StreamCollection.ProcessFunction(9968)];
				int chunkType = MemoryCollection.ProcessFunction(iconFactory)[StreamCollection.ProcessFunction(9976)].QuoteSymbol;
				array[StreamCollection.ProcessFunction(9972)] = StreamConverter.ProcessFunction(ref chunkType);
				long now = ReferenceResolver.ProcessFunction();
				array[StreamCollection.ProcessFunction(9980)] = PageContext.ProcessFunction(ref now);
				LogManager.Debug(ToolboxLoader.ProcessFunction(14216), array);
			}
			while (SolutionResolver.ProcessFunction(association) == num && ActivatorStack.ProcessFunction(association) >= StreamCollection.ProcessFunction(10036))
			{
				thread.HideForm();
				WorkerThread.Sleep(StreamCollection.ProcessFunction(9984));
				if (ActivatorStack.ProcessFunction(association) < StreamCollection.ProcessFunction(9988) && SolutionResolver.ProcessFunction(association) == num)
				{
					bool flag = StreamCollection.ProcessFunction(9992) != 0;
					try
					{
						WaitSignal imageType3 = syncRoot;
						imageType = imageType3;
						ToolbarList.ProcessFunction(imageType3, ref flag);
						if (SolutionResolver.ProcessFunction(association) == num)
						{
							StreamLoader.ProcessFunction(association, ActivatorStack.ProcessFunction(association) - StreamCollection.ProcessFunction(9996));
							OnFailed();
							LogManager.Debug(ToolboxLoader.ProcessFunction(14339));
						}
					}
					finally
					{
						if (flag)
						{
							TemplateStack.ProcessFunction(imageType);
						}
					}
				}
				else if (SolutionResolver.ProcessFunction(association) == num)
				{
					bool flag2 = StreamCollection.ProcessFunction(10000) != 0;
					try
					{
						WaitSignal imageType4 = syncRoot;
						imageType2 = imageType4;
						ToolbarList.ProcessFunction(imageType4, ref flag2);
						if (SolutionResolver.ProcessFunction(association) == num)
						{
							if (traceEnabled)
							{
								string[] array2 = new string[StreamCollection.ProcessFunction(10004)];
								int chunkType2 = MemoryCollection.ProcessFunction(iconFactory)[StreamCollection.ProcessFunction(10012)].QuoteSymbol;
								array2[StreamCollection.ProcessFunction(10008)] = StreamConverter.ProcessFunction(ref chunkType2);
								long now2 = ReferenceResolver.ProcessFunction();
								array2[StreamCollection.ProcessFunction(10016)] = PageContext.ProcessFunction(ref now2);
								LogManager.Debug(ToolboxLoader.ProcessFunction(14541), array2);
							}
							else
							{
								string[] array3 = new string[StreamCollection.ProcessFunction(10020)];
								int chunkType3 = MemoryCollection.ProcessFunction(iconFactory)[StreamCollection.ProcessFunction(10028)].QuoteSymbol;
								array3[StreamCollection.ProcessFunction(10024)] = StreamConverter.ProcessFunction(ref chunkType3);
								LogManager.Debug(ToolboxLoader.ProcessFunction(14638), array3);
							}
							SendPacket(iconFactory);
							StreamLoader.ProcessFunction(association, ActivatorStack.ProcessFunction(association) - StreamCollection.ProcessFunction(10032));
						}
					}
					finally
					{
						if (flag2)
						{
							TemplateStack.ProcessFunction(imageType2);
						}
					}
				}
				thread.GenerateFile();
			}
		}

		public bool Start()
		{
			WaitSignal imageType = default(WaitSignal);
			bool flag = StreamCollection.ProcessFunction(10040) != 0;
			try
			{
				WaitSignal imageType2 = syncRoot;
				imageType = imageType2;
				ToolbarList.ProcessFunction(imageType2, ref flag);
				if (running)
				{
					return StreamCollection.ProcessFunction(10044) != 0;
				}
				running = (StreamCollection.ProcessFunction(10048) != 0);
			}
			finally
			{
				if (flag)
				{
					TemplateStack.ProcessFunction(imageType);
				}
			}
			sendThread = new WorkerThread(new Callback<WorkerThread>(SendLoop));
			sendThread.IsBackground = StreamCollection.ProcessFunction(10052) != 0;
			sendThread.Start();
			return StreamCollection.ProcessFunction(10056) != 0;
		}

		public void ReceivePacket(byte[] rp, int id)
		{
			WaitSignal imageType = default(WaitSignal);
			if (traceEnabled)
			{
				string[] array = new string[StreamCollection.ProcessFunction(10060)];
				long now = ReferenceResolver.ProcessFunction();
				array[StreamCollection.ProcessFunction(10064)] = PageContext.ProcessFunction(ref now);
				LogManager.Debug(ToolboxLoader.ProcessFunction(14721), array);
			}
			if (!SctpPacket.VerifyChecksum(rp, StreamCollection.ProcessFunction(10068), id))
			{
				return;
			}
			SctpPacket iconFactory;
			try
			{
				iconFactory = SctpPacket.Parse(rp, StreamCollection.ProcessFunction(10072), id);
			}
			catch (Exception)
			{
				LogManager.Error(ToolboxLoader.ProcessFunction(14808));
				return;
			}
			if (iconFactory == null)
			{
				LogManager.Warn(ToolboxLoader.ProcessFunction(14867));
				return;
			}
			if (!VerifyTag(iconFactory))
			{
				return;
			}
			bool flag = (byte)StreamCollection.ProcessFunction(10076) != 0;
			if (MemoryCollection.ProcessFunction(iconFactory) == null)
			{
				flag = ((byte)StreamCollection.ProcessFunction(10080) != 0);
			}
			int num = StreamCollection.ProcessFunction(10084);
			int num2 = StreamCollection.ProcessFunction(10088);
			int num3 = StreamCollection.ProcessFunction(10092);
			bool flag2 = (byte)StreamCollection.ProcessFunction(10096) != 0;
			long num4 = ReferenceHelper.ProcessFunction(association);
			while (flag && num < MemoryCollection.ProcessFunction(iconFactory).Length)
			{
				if (traceEnabled)
				{
					string[] array2 = new string[StreamCollection.ProcessFunction(10100)];
					long now2 = ReferenceResolver.ProcessFunction();
					array2[StreamCollection.ProcessFunction(10104)] = PageContext.ProcessFunction(ref now2);
					int tracedType = MemoryCollection.ProcessFunction(iconFactory)[num].QuoteSymbol;
					array2[StreamCollection.ProcessFunction(10108)] = StreamConverter.ProcessFunction(ref tracedType);
					LogManager.Debug(ToolboxLoader.ProcessFunction(14926), array2);
				}
				int chunkType = MemoryCollection.ProcessFunction(iconFactory)[num].QuoteSymbol;
				if (chunkType == NodeProvider.QuoteSymbol)
				{
					if (SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10112) && num == 0 && isDtlsServer)
					{
						HandleInit((SctpInitChunk)MemoryCollection.ProcessFunction(iconFactory)[StreamCollection.ProcessFunction(10116)]);
					}
					else
					{
						LogManager.Debug(ToolboxLoader.ProcessFunction(15058));
					}
					flag = ((byte)StreamCollection.ProcessFunction(10120) != 0);
				}
				else if (chunkType == NodeProvider.HideForm)
				{
					if (SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10124) && num == 0)
					{
						HandleInitAck((SctpInitAckChunk)MemoryCollection.ProcessFunction(iconFactory)[StreamCollection.ProcessFunction(10128)]);
					}
					else
					{
						LogManager.Debug(ToolboxLoader.ProcessFunction(15288));
					}
					flag = ((byte)StreamCollection.ProcessFunction(10132) != 0);
				}
				else if (chunkType == NodeProvider.NavigateContext)
				{
					if ((SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10136) || SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10140)) && num == 0)
					{
						bool accepted = HandleCookieEcho((ConnectionToken)MemoryCollection.ProcessFunction(iconFactory)[StreamCollection.ProcessFunction(10144)], TreeNodeOptions.ProcessFunction(iconFactory));
						num4 = ReferenceHelper.ProcessFunction(association);
						if (!accepted)
						{
							flag = ((byte)StreamCollection.ProcessFunction(10148) != 0);
							OnFailed();
						}
					}
					else
					{
						flag = ((byte)StreamCollection.ProcessFunction(10152) != 0);
						LogManager.Debug(ToolboxLoader.ProcessFunction(15536));
					}
				}
				else if (chunkType == NodeProvider.DeleteAssistant)
				{
					if (SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10156) && num == 0)
					{
						bool flag3 = StreamCollection.ProcessFunction(10160) != 0;
						try
						{
							WaitSignal imageType2 = syncRoot;
							imageType = imageType2;
							ToolbarList.ProcessFunction(imageType2, ref flag3);
							OnEstablished();
							StreamLoader.ProcessFunction(association, StreamCollection.ProcessFunction(10164));
							if (pendingPacket != null)
							{
								controlQueue.ProcessFunction(pendingPacket);
								pendingPacket = null;
								syncRoot.WakeAll();
							}
						}
						finally
						{
							if (flag3)
							{
								TemplateStack.ProcessFunction(imageType);
							}
						}
					}
					else
					{
						flag = ((byte)StreamCollection.ProcessFunction(10168) != 0);
						LogManager.Debug(ToolboxLoader.ProcessFunction(15750));
					}
				}
				else if (chunkType == NodeProvider.ProcessFunction)
				{
					if (SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10172) || SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10176) || SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10180) || SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10184) || SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10188))
					{
						num2 += StreamCollection.ProcessFunction(10192);
						SctpDataChunk dataChunk = (SctpDataChunk)MemoryCollection.ProcessFunction(iconFactory)[num];
						if (ReferenceResolver.ProcessFunction(PluginSerializer.ProcessFunction(dataChunk), ControlQueue.ProcessFunction(association)) == StreamCollection.ProcessFunction(10196))
						{
							ReferenceAttribute.ProcessFunction(association, PluginSerializer.ProcessFunction(dataChunk));
						}
						if (ReferenceResolver.ProcessFunction(PluginSerializer.ProcessFunction(dataChunk), ReferenceHelper.ProcessFunction(association)) == StreamCollection.ProcessFunction(10200) && !receiveQueue.QuoteSymbol(PluginSerializer.ProcessFunction(dataChunk)))
						{
							num3 += StreamCollection.ProcessFunction(10204);
							receiveQueue.ProcessFunction(dataChunk);
						}
					}
				}
				else if (chunkType == NodeProvider.GenerateFile)
				{
					if (SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10208) || SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10212) || SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10216) || SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10220))
					{
						if (EditorResolver.ProcessFunction(association) == null || ReferenceResolver.ProcessFunction(BuilderSerializer.ProcessFunction((SctpSackChunk)MemoryCollection.ProcessFunction(iconFactory)[num]), BuilderSerializer.ProcessFunction(EditorResolver.ProcessFunction(association))) < StreamCollection.ProcessFunction(10224))
						{
							if (traceEnabled)
							{
								if (EditorResolver.ProcessFunction(association) != null)
								{
									string[] array3 = new string[StreamCollection.ProcessFunction(10228)];
									long now3 = ReferenceResolver.ProcessFunction();
									array3[StreamCollection.ProcessFunction(10232)] = PageContext.ProcessFunction(ref now3);
									long receivedTsn = BuilderSerializer.ProcessFunction((SctpSackChunk)MemoryCollection.ProcessFunction(iconFactory)[num]);
									array3[StreamCollection.ProcessFunction(10236)] = PageContext.ProcessFunction(ref receivedTsn);
									long currentTsn = BuilderSerializer.ProcessFunction(EditorResolver.ProcessFunction(association));
									array3[StreamCollection.ProcessFunction(10240)] = PageContext.ProcessFunction(ref currentTsn);
									LogManager.Debug(ToolboxLoader.ProcessFunction(16008), array3);
								}
								else
								{
									string[] array4 = new string[StreamCollection.ProcessFunction(10244)];
									long now4 = ReferenceResolver.ProcessFunction();
									array4[StreamCollection.ProcessFunction(10248)] = PageContext.ProcessFunction(ref now4);
									long receivedTsn2 = BuilderSerializer.ProcessFunction((SctpSackChunk)MemoryCollection.ProcessFunction(iconFactory)[num]);
									array4[StreamCollection.ProcessFunction(10252)] = PageContext.ProcessFunction(ref receivedTsn2);
									LogManager.Debug(ToolboxLoader.ProcessFunction(16214), array4);
								}
							}
							PcitureHelper.ProcessFunction(association, (SctpSackChunk)MemoryCollection.ProcessFunction(iconFactory)[num]);
							flag2 = ((byte)StreamCollection.ProcessFunction(10256) != 0);
						}
					}
				}
				else if (chunkType == NodeProvider.RemoveServer)
				{
					if (SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10264) || SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10268) || SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10272) || SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10276))
					{
						try
						{
							MemoryType memoryType = (MemoryType)MemoryCollection.ProcessFunction(iconFactory)[num];
							if (traceEnabled)
							{
								string[] array5 = new string[StreamCollection.ProcessFunction(10280)];
								long now5 = ReferenceResolver.ProcessFunction();
								array5[StreamCollection.ProcessFunction(10284)] = PageContext.ProcessFunction(ref now5);
								LogManager.Debug(ToolboxLoader.ProcessFunction(16333), array5);
							}
							PartitionSite partitionSite = new PartitionSite(SelectionSettings.ProcessFunction(memoryType));
							bool flag4 = StreamCollection.ProcessFunction(10288) != 0;
							try
							{
								WaitSignal imageType3 = syncRoot;
								imageType = imageType3;
								ToolbarList.ProcessFunction(imageType3, ref flag4);
								controlQueue.ProcessFunction(partitionSite);
								syncRoot.WakeAll();
							}
							finally
							{
								if (flag4)
								{
									TemplateStack.ProcessFunction(imageType);
								}
							}
						}
						catch (Exception)
						{
							LogManager.Debug(ToolboxLoader.ProcessFunction(16448));
						}
					}
					else if (traceEnabled)
					{
						string[] array6 = new string[StreamCollection.ProcessFunction(10292)];
						long now6 = ReferenceResolver.ProcessFunction();
						array6[StreamCollection.ProcessFunction(10296)] = PageContext.ProcessFunction(ref now6);
						int state = SolutionResolver.ProcessFunction(association);
						array6[StreamCollection.ProcessFunction(10300)] = StreamConverter.ProcessFunction(ref state);
						LogManager.Debug(ToolboxLoader.ProcessFunction(16537), array6);
					}
				}
				else if (chunkType == NodeProvider.QuoteDockingPane)
				{
					if (traceEnabled)
					{
						string[] array7 = new string[StreamCollection.ProcessFunction(10304)];
						long now7 = ReferenceResolver.ProcessFunction();
						array7[StreamCollection.ProcessFunction(10308)] = PageContext.ProcessFunction(ref now7);
						LogManager.Debug(ToolboxLoader.ProcessFunction(16717), array7);
					}
				}
				else if (chunkType == NodeProvider.ExitIcon)
				{
					if (traceEnabled)
					{
						TextFileList errorChunk = (TextFileList)MemoryCollection.ProcessFunction(iconFactory)[num];
						if (PaneContext.ProcessFunction(errorChunk) != null)
						{
							string[] array8 = new string[StreamCollection.ProcessFunction(10312)];
							long now8 = ReferenceResolver.ProcessFunction();
							array8[StreamCollection.ProcessFunction(10316)] = PageContext.ProcessFunction(ref now8);
							int causeCount = PaneContext.ProcessFunction(errorChunk).Length;
							array8[StreamCollection.ProcessFunction(10320)] = StreamConverter.ProcessFunction(ref causeCount);
							LogManager.Debug(ToolboxLoader.ProcessFunction(16794), array8);
						}
						else
						{
							string[] array9 = new string[StreamCollection.ProcessFunction(10324)];
							long now9 = ReferenceResolver.ProcessFunction();
							array9[StreamCollection.ProcessFunction(10328)] = PageContext.ProcessFunction(ref now9);
							LogManager.Debug(ToolboxLoader.ProcessFunction(16946), array9);
						}
					}
					else
					{
						LogManager.Debug(ToolboxLoader.ProcessFunction(17096));
					}
				}
				num += StreamCollection.ProcessFunction(10332);
			}
			if (SolutionToken.ProcessFunction(iconFactory) != null)
			{
				SctpChunk[] array10 = SolutionToken.ProcessFunction(iconFactory);
				if (array10.Length > StreamCollection.ProcessFunction(10336))
				{
					if (traceEnabled)
					{
						string[] array11 = new string[StreamCollection.ProcessFunction(10340)];
						long now10 = ReferenceResolver.ProcessFunction();
						array11[StreamCollection.ProcessFunction(10344)] = PageContext.ProcessFunction(ref now10);
						LogManager.Debug(ToolboxLoader.ProcessFunction(17175), array11);
					}
					SctpUnrecognizedChunkTypeCause[] array12 = new SctpUnrecognizedChunkTypeCause[array10.Length];
					for (int j = StreamCollection.ProcessFunction(10348); j < array10.Length; j += StreamCollection.ProcessFunction(10352))
					{
						array12[j] = new SctpUnrecognizedChunkTypeCause(array10[j]);
					}
					SctpErrorChunk xmlFileTree = new SctpErrorChunk(array12);
					bool flag5 = StreamCollection.ProcessFunction(10356) != 0;
					try
					{
						WaitSignal imageType4 = syncRoot;
						imageType = imageType4;
						ToolbarList.ProcessFunction(imageType4, ref flag5);
						controlQueue.ProcessFunction(xmlFileTree);
						syncRoot.WakeAll();
					}
					finally
					{
						if (flag5)
						{
							TemplateStack.ProcessFunction(imageType);
						}
					}
				}
			}
			if (num2 > StreamCollection.ProcessFunction(10360) && receiveQueue.get_ProcessFunction() > StreamCollection.ProcessFunction(10364))
			{
				long num6 = receiveQueue.GetLowestKey();
				if (ReferenceResolver.ProcessFunction(num6, ReferenceResolver.QuoteSymbol(num4)) == StreamCollection.ProcessFunction(10368))
				{
					num6 = ReferenceResolver.QuoteSymbol(num4);
				}
				long highestTsn = ControlQueue.ProcessFunction(association);
				int num7 = StreamCollection.ProcessFunction(10372);
				bool wrapped = StreamCollection.ProcessFunction(10376) != 0;
				if (num6 <= highestTsn)
				{
					num7 = (int)(highestTsn - num6 + StreamCollection.ProcessFunction(10380));
				}
				else
				{
					long num8 = highestTsn + StreamCollection.ProcessFunction(10384);
					long num9 = (uint)StreamCollection.ProcessFunction(10388) - num6;
					int num10 = (int)(num8 + num9);
					num7 = num10;
					wrapped = (StreamCollection.ProcessFunction(10392) != 0);
				}
				bool[] array3 = new bool[num7];
				long[] array4 = receiveQueue.GetKeys();
				for (int k = StreamCollection.ProcessFunction(10396); k < array4.Length; k += StreamCollection.ProcessFunction(10420))
				{
					long num11 = array4[k];
					if (!wrapped)
					{
						array3[(int)(num11 - num6)] = (StreamCollection.ProcessFunction(10400) != 0);
					}
					else if (num11 > highestTsn)
					{
						array3[(int)(num11 - num6)] = (StreamCollection.ProcessFunction(10404) != 0);
					}
					else
					{
						long num12 = StreamCollection.ProcessFunction(10408) + num11;
						long num13 = (uint)StreamCollection.ProcessFunction(10412) - num6;
						int num14 = (int)(num12 + num13);
						array3[num14] = (StreamCollection.ProcessFunction(10416) != 0);
					}
				}
				int num15 = StreamCollection.ProcessFunction(10424);
				bool flag6 = array3[StreamCollection.ProcessFunction(10428)];
				List<SctpGapAckBlock> list = DirectorySite.ProcessFunction();
				SctpGapAckBlock bitmapTable = null;
				bool flag7 = (byte)StreamCollection.ProcessFunction(10432) != 0;
				bool flag8 = (byte)StreamCollection.ProcessFunction(10436) != 0;
				for (int l = StreamCollection.ProcessFunction(10440); l < array3.Length; l += StreamCollection.ProcessFunction(10480))
				{
					if (flag6)
					{
						if (array3[l])
						{
							num15 += StreamCollection.ProcessFunction(10444);
						}
						else
						{
							flag6 = ((byte)StreamCollection.ProcessFunction(10448) != 0);
						}
					}
					else if (flag7)
					{
						if (!array3[l])
						{
							AssistantOptions.ProcessFunction(bitmapTable, l - num15);
							AssistantDictionary.ProcessFunction(list, bitmapTable);
							bitmapTable = null;
							flag7 = ((byte)StreamCollection.ProcessFunction(10452) != 0);
						}
					}
					else if (array3[l])
					{
						bitmapTable = new SctpGapAckBlock(l - num15 + StreamCollection.ProcessFunction(10456), l - num15 + StreamCollection.ProcessFunction(10460));
						flag7 = ((byte)StreamCollection.ProcessFunction(10464) != 0);
					}
					if (array3[l])
					{
						SctpDataChunk registryFactory = receiveQueue.bns(GetTsnAtOffset(l, wrapped, num6));
						if (!DialogList.ProcessFunction(registryFactory))
						{
							if (flag8)
							{
								if (GroupCollection.ProcessFunction(registryFactory))
								{
									throw DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(17298));
								}
								if (WindowSerializer.ProcessFunction(registryFactory))
								{
									if (ProjectStream.ProcessFunction(registryFactory))
									{
										DeliverMessage(PluginSerializer.ProcessFunction(registryFactory));
									}
									else if (ConnectionSet.ProcessFunction(registryFactory) == BitmapStream.ProcessFunction(FileConverter.ProcessFunction(association).GetStream(NetworkService.ProcessFunction(registryFactory))))
									{
										DeliverMessage(PluginSerializer.ProcessFunction(registryFactory));
										ProjectConverter.ProcessFunction(FileConverter.ProcessFunction(association).GetStream(NetworkService.ProcessFunction(registryFactory)), ReferenceResolver.HideForm(BitmapStream.ProcessFunction(FileConverter.ProcessFunction(association).GetStream(NetworkService.ProcessFunction(registryFactory)))));
									}
									flag8 = ((byte)StreamCollection.ProcessFunction(10468) != 0);
								}
							}
							else if (GroupCollection.ProcessFunction(registryFactory))
							{
								if (WindowSerializer.ProcessFunction(registryFactory))
								{
									if (ProjectStream.ProcessFunction(registryFactory))
									{
										DeliverMessage(PluginSerializer.ProcessFunction(registryFactory));
									}
									else if (ConnectionSet.ProcessFunction(registryFactory) == BitmapStream.ProcessFunction(FileConverter.ProcessFunction(association).GetStream(NetworkService.ProcessFunction(registryFactory))))
									{
										DeliverMessage(PluginSerializer.ProcessFunction(registryFactory));
										ProjectConverter.ProcessFunction(FileConverter.ProcessFunction(association).GetStream(NetworkService.ProcessFunction(registryFactory)), ReferenceResolver.HideForm(BitmapStream.ProcessFunction(FileConverter.ProcessFunction(association).GetStream(NetworkService.ProcessFunction(registryFactory)))));
									}
								}
								else
								{
									flag8 = ((byte)StreamCollection.ProcessFunction(10472) != 0);
								}
							}
						}
					}
					else
					{
						flag8 = ((byte)StreamCollection.ProcessFunction(10476) != 0);
					}
				}
				if (flag7)
				{
					AssistantOptions.ProcessFunction(bitmapTable, array3.Length - num15);
					AssistantDictionary.ProcessFunction(list, bitmapTable);
				}
				bool flag9 = (byte)StreamCollection.ProcessFunction(10484) != 0;
				int num16 = StreamCollection.ProcessFunction(10488);
				while (flag9)
				{
					if (array3[num16])
					{
						SctpDataChunk delivered = receiveQueue.bns(GetTsnAtOffset(num16, wrapped, num6));
						if (DialogList.ProcessFunction(delivered))
						{
							receiveQueue.ProcessFunction(PluginSerializer.ProcessFunction(delivered));
							num16 += StreamCollection.ProcessFunction(10492);
							if (num16 >= array3.Length)
							{
								flag9 = ((byte)StreamCollection.ProcessFunction(10496) != 0);
							}
						}
						else
						{
							flag9 = ((byte)StreamCollection.ProcessFunction(10500) != 0);
						}
					}
					else
					{
						flag9 = ((byte)StreamCollection.ProcessFunction(10504) != 0);
					}
				}
				if (num6 + num15 - StreamCollection.ProcessFunction(10508) > (long)(ulong)(uint)StreamCollection.ProcessFunction(10512))
				{
					DeviceSet.ProcessFunction(association, num6 + num15 - (uint)StreamCollection.ProcessFunction(10516) - StreamCollection.ProcessFunction(10520));
				}
				else
				{
					DeviceSet.ProcessFunction(association, num6 + num15 - StreamCollection.ProcessFunction(10524));
				}
				SctpGapAckBlock[] array5 = null;
				if (list != null)
				{
					array5 = DialogQueue.ProcessFunction(list);
				}
				DiskManager.ProcessFunction(association, new SctpSackChunk(ReferenceHelper.ProcessFunction(association), (uint)StreamCollection.ProcessFunction(10528), array5, null));
			}
			if (!flag2 && num2 <= StreamCollection.ProcessFunction(10532))
			{
				return;
			}
			bool flag10 = (byte)StreamCollection.ProcessFunction(10536) != 0;
			bool flag11 = StreamCollection.ProcessFunction(10540) != 0;
			try
			{
				WaitSignal imageType5 = syncRoot;
				imageType = imageType5;
				ToolbarList.ProcessFunction(imageType5, ref flag11);
				if (num2 > StreamCollection.ProcessFunction(10544))
				{
					float ratio = num3 / num2;
					if (ratio < StreamCollection.bgl(10548))
					{
						QueueQueue.ProcessFunction(association, GetMaxWindow());
					}
					else
					{
						QueueQueue.ProcessFunction(association, AssistantToken.ProcessFunction(association) + StreamCollection.ProcessFunction(10552));
					}
				}
				if (flag2)
				{
					flag10 = ((byte)StreamCollection.ProcessFunction(10556) != 0);
					ImageTable.ProcessFunction(StreamCollection.ProcessFunction(10560) != 0);
				}
				else
				{
					ImageTable.ProcessFunction(StreamCollection.ProcessFunction(10564) != 0);
				}
				if (AssistantToken.ProcessFunction(association) >= GetMaxWindow())
				{
					DirectoryLoader.ProcessFunction(association, ReferenceResolver.ProcessFunction());
					flag10 = (byte)StreamCollection.ProcessFunction(10568) != 0;
				}
				else if (AssistantToken.ProcessFunction(association) == StreamCollection.ProcessFunction(10572) && num2 > StreamCollection.ProcessFunction(10576))
				{
					DirectoryLoader.ProcessFunction(association, StreamCollection.ProcessFunction(10580) + ReferenceResolver.ProcessFunction());
				}
				if (flag10)
				{
					syncRoot.WakeAll();
				}
			}
			finally
			{
				if (flag11)
				{
					TemplateStack.ProcessFunction(imageType);
				}
			}
		}

		private void DeliverMessage(long guid)
		{
			long[] array;
			byte[] array2;
			Reassemble(out array2, out array, guid);
			IconHelper<DiskLayout, int> @event = DriveTree.ProcessFunction(this);
			DiskLayout diskLayout = new DiskLayout(array2);
			DatabaseSettings.ProcessFunction(diskLayout, FileCollection.ProcessFunction(receiveQueue.bns(guid)));
			PcitureToken.ProcessFunction(diskLayout, ProjectStream.ProcessFunction(receiveQueue.bns(guid)));
			ProcessToken.ProcessFunction(@event, diskLayout, NetworkService.ProcessFunction(receiveQueue.bns(guid)));
			for (int i = StreamCollection.ProcessFunction(10592); i < array.Length; i += StreamCollection.ProcessFunction(10600))
			{
				BuilderHelper.ProcessFunction(receiveQueue.bns(array[i]), StreamCollection.ProcessFunction(10596) != 0);
			}
		}

		private long GetTsnAtOffset(int index, bool checkForLoop, long currentGuid)
		{
			if (!checkForLoop)
			{
				return currentGuid + index;
			}
			if (currentGuid + index <= (long)(ulong)(uint)StreamCollection.ProcessFunction(10604))
			{
				return currentGuid + index;
			}
			return index + currentGuid - (uint)StreamCollection.ProcessFunction(10608) - StreamCollection.ProcessFunction(10612);
		}

		private void Reassemble(out byte[] rgbData, out long[] pGuids, long currentGuid)
		{
			bool flag = (byte)StreamCollection.ProcessFunction(10616) != 0;
			List<SctpDataChunk> list = PcitureManager.ProcessFunction();
			List<Int64Holder> obj = ContextSet.ProcessFunction();
			OptionsResolver optionsResolver = new OptionsResolver();
			while (!flag)
			{
				ActionManager.ProcessFunction(list, receiveQueue.bns(currentGuid));
				PathCollection.ProcessFunction(obj, new Int64Holder(currentGuid));
				if (GroupCollection.ProcessFunction(receiveQueue.bns(currentGuid)))
				{
					flag = ((byte)StreamCollection.ProcessFunction(10620) != 0);
					continue;
				}
				currentGuid = ReferenceResolver.GenerateFile(currentGuid);
				if (!receiveQueue.QuoteSymbol(currentGuid))
				{
					LogManager.Error(ToolboxLoader.ProcessFunction(17377));
					flag = ((byte)StreamCollection.ProcessFunction(10624) != 0);
				}
			}
			for (int num = ControlToken.ProcessFunction(list) - StreamCollection.ProcessFunction(10628); num > StreamCollection.ProcessFunction(10636); num -= StreamCollection.ProcessFunction(10632))
			{
				optionsResolver.ProcessFunction(ActivatorDesigner.ProcessFunction(ActivityEventArgs.ProcessFunction(list, num)));
			}
			rgbData = optionsResolver.QuoteSymbol();
			pGuids = new long[PageInfo.ProcessFunction(obj)];
			for (int i = StreamCollection.ProcessFunction(10640); i < pGuids.Length; i += StreamCollection.ProcessFunction(10644))
			{
				pGuids[i] = ConfigSettings.ProcessFunction(NetworkFactory.ProcessFunction(obj, i));
			}
		}

		private int GetMaxWindow()
		{
			return StreamCollection.ProcessFunction(10648);
		}

		private bool VerifyTag(SctpPacket packet)
		{
			if (StreamCollection.ProcessFunction(10652) != SolutionResolver.ProcessFunction(association))
			{
				return MethodHelper.ProcessFunction(association) == NetworkInvoker.ProcessFunction(TreeNodeOptions.ProcessFunction(packet));
			}
			return StreamCollection.ProcessFunction(10656) != 0;
		}

		private bool HandleCookieEcho(ConnectionToken pieceMessage, SctpCommonHeader startMessage)
		{
			WaitSignal imageType = default(WaitSignal);
			WaitSignal imageType2 = default(WaitSignal);
			WaitSignal imageType3 = default(WaitSignal);
			int type = StreamCollection.ProcessFunction(10660);
			if (PaneConverter.ProcessFunction(association) == null)
			{
				LogManager.Error(ToolboxLoader.ProcessFunction(17567));
				return StreamCollection.ProcessFunction(10664) != 0;
			}
			PcitureLayout pcitureLayout2 = PcitureLayout.ProcessFunction(AddinAttribute.ProcessFunction(pieceMessage), out type, PaneConverter.ProcessFunction(association));
			if (SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10668) && pcitureLayout2 == null)
			{
				LogManager.Error(ToolboxLoader.ProcessFunction(17654));
				return StreamCollection.ProcessFunction(10672) != 0;
			}
			if (SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10676) && pcitureLayout2 == null)
			{
				return StreamCollection.ProcessFunction(10680) != 0;
			}
			SctpAssociation emulatorSerializer = new SctpAssociation(pcitureLayout2);
			if (SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10684))
			{
				if (NetworkInvoker.ProcessFunction(startMessage) != MethodHelper.ProcessFunction(emulatorSerializer))
				{
					LogManager.Error(ToolboxLoader.ProcessFunction(17717));
					return StreamCollection.ProcessFunction(10688) != 0;
				}
			}
			else if (SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10692))
			{
				if (TextFileStream.ProcessFunction(association) != TextFileStream.ProcessFunction(emulatorSerializer) || MethodHelper.ProcessFunction(association) != MethodHelper.ProcessFunction(emulatorSerializer))
				{
					LogManager.Error(ToolboxLoader.ProcessFunction(17889));
					return StreamCollection.ProcessFunction(10696) != 0;
				}
				if (traceEnabled)
				{
					string[] array2 = new string[StreamCollection.ProcessFunction(10700)];
					long now = ReferenceResolver.ProcessFunction();
					array2[StreamCollection.ProcessFunction(10704)] = PageContext.ProcessFunction(ref now);
					LogManager.Debug(ToolboxLoader.ProcessFunction(18047), array2);
				}
				else
				{
					LogManager.Debug(ToolboxLoader.ProcessFunction(18199));
				}
				WindowType win = new WindowType();
				bool flag = StreamCollection.ProcessFunction(10708) != 0;
				try
				{
					WaitSignal imageType4 = syncRoot;
					imageType = imageType4;
					ToolbarList.ProcessFunction(imageType4, ref flag);
					controlQueue.ProcessFunction(win);
					syncRoot.WakeAll();
				}
				finally
				{
					if (flag)
					{
						TemplateStack.ProcessFunction(imageType);
					}
				}
				return StreamCollection.ProcessFunction(10712) != 0;
			}
			if (BitmapLoader.ProcessFunction(pcitureLayout2) + StreamCollection.ProcessFunction(10716) < ReferenceResolver.ProcessFunction())
			{
				SctpErrorCause staleCookie = new SctpStaleCookieCause(new long?(BitmapLoader.ProcessFunction(pcitureLayout2) + StreamCollection.ProcessFunction(10720) - ReferenceResolver.ProcessFunction()));
				SctpErrorCause[] array = new SctpErrorCause[StreamCollection.ProcessFunction(10724)];
				array[StreamCollection.ProcessFunction(10728)] = staleCookie;
				SctpErrorChunk win2 = new SctpErrorChunk(array);
				bool flag2 = StreamCollection.ProcessFunction(10732) != 0;
				try
				{
					WaitSignal imageType5 = syncRoot;
					imageType2 = imageType5;
					ToolbarList.ProcessFunction(imageType5, ref flag2);
					controlQueue.ProcessFunction(win2);
					LogManager.Error(ToolboxLoader.ProcessFunction(18337));
					syncRoot.WakeAll();
				}
				finally
				{
					if (flag2)
					{
						TemplateStack.ProcessFunction(imageType2);
					}
				}
				return StreamCollection.ProcessFunction(10736) != 0;
			}
			bool flag3 = StreamCollection.ProcessFunction(10740) != 0;
			try
			{
				WaitSignal imageType6 = syncRoot;
				imageType3 = imageType6;
				ToolbarList.ProcessFunction(imageType6, ref flag3);
				association.ProcessFunction(emulatorSerializer);
				OnEstablished();
				if (traceEnabled)
				{
					string[] array3 = new string[StreamCollection.ProcessFunction(10744)];
					long now2 = ReferenceResolver.ProcessFunction();
					array3[StreamCollection.ProcessFunction(10748)] = PageContext.ProcessFunction(ref now2);
					LogManager.Debug(ToolboxLoader.ProcessFunction(18416), array3);
				}
				else
				{
					LogManager.Debug(ToolboxLoader.ProcessFunction(18481));
				}
				WindowType win3 = new WindowType();
				controlQueue.ProcessFunction(win3);
				syncRoot.WakeAll();
			}
			finally
			{
				if (flag3)
				{
					TemplateStack.ProcessFunction(imageType3);
				}
			}
			return StreamCollection.ProcessFunction(10752) != 0;
		}

		private void HandleInitAck(SctpInitAckChunk request)
		{
			WaitSignal imageType = default(WaitSignal);
			bool flag = StreamCollection.ProcessFunction(10756) != 0;
			try
			{
				WaitSignal imageType2 = syncRoot;
				imageType = imageType2;
				ToolbarList.ProcessFunction(imageType2, ref flag);
				byte[] array = DirectoryEventArgs.ProcessFunction(DiskQueue.ProcessFunction(request));
				if (array == null)
				{
					LogManager.Error(ToolboxLoader.ProcessFunction(18532));
					OnFailed();
					return;
				}
				ConnectionToken connectionToken = new ConnectionToken(array);
				ProjectSite.ProcessFunction(connectionToken, new Callback<WorkerThread>(RetransmitLoop));
				if (StubLoader.ProcessFunction(request) == StreamCollection.ProcessFunction(10760))
				{
					LogManager.Error(ToolboxLoader.ProcessFunction(18649));
					OnFailed();
					return;
				}
				ComponentResolver.ProcessFunction(association, StubLoader.ProcessFunction(request));
				AssemblyAttribute.ProcessFunction(association, LineEventArgs.ProcessFunction(request));
				int num = ConfigAttribute.ProcessFunction(request);
				if (num < ImageSet.ProcessFunction(association).Count)
				{
					ActionTable.ProcessFunction(association, new PageSerializer(num));
				}
				if (ImageSet.ProcessFunction(association).Count == 0)
				{
					LogManager.Error(ToolboxLoader.ProcessFunction(18770));
					OnFailed();
					return;
				}
				if (SelectionStream.ProcessFunction(request) != null && NodeStack.ProcessFunction(SelectionStream.ProcessFunction(request)))
				{
					LogManager.Debug(ToolboxLoader.ProcessFunction(18897));
				}
				if (ActionStack.ProcessFunction(request) != null && StoreScope.ProcessFunction(ActionStack.ProcessFunction(request)))
				{
					LogManager.Debug(ToolboxLoader.ProcessFunction(19245));
				}
				if (ContextScope.ProcessFunction(request) != null && ConnectionTree.ProcessFunction(ContextScope.ProcessFunction(request)))
				{
					LogManager.Debug(ToolboxLoader.ProcessFunction(19589));
				}
				ReferenceAttribute.ProcessFunction(association, ReferenceResolver.GenerateFile(OptionsEditor.ProcessFunction(request)));
				DeviceSet.ProcessFunction(association, ControlQueue.ProcessFunction(association));
				ActionOptions.ProcessFunction(association, StreamCollection.ProcessFunction(10764));
				StreamLoader.ProcessFunction(association, StreamCollection.ProcessFunction(10768));
				if (traceEnabled)
				{
					string[] array2 = new string[StreamCollection.ProcessFunction(10772)];
					long now = ReferenceResolver.ProcessFunction();
					array2[StreamCollection.ProcessFunction(10776)] = PageContext.ProcessFunction(ref now);
					LogManager.Debug(ToolboxLoader.ProcessFunction(19949), array2);
				}
				else
				{
					LogManager.Debug(ToolboxLoader.ProcessFunction(20097));
				}
				controlQueue.ProcessFunction(connectionToken);
				NodeSite[] array3 = PathSerializer.ProcessFunction(request);
				if (array3 != null && array3.Length > StreamCollection.ProcessFunction(10780))
				{
					SctpErrorCause unrecognized = new ConditionInvoker(array3);
					SctpErrorCause[] array4 = new SctpErrorCause[StreamCollection.ProcessFunction(10784)];
					array4[StreamCollection.ProcessFunction(10788)] = unrecognized;
					pendingPacket = new SctpErrorChunk(array4);
				}
				syncRoot.WakeAll();
			}
			finally
			{
				if (flag)
				{
					TemplateStack.ProcessFunction(imageType);
				}
			}
		}

		private void HandleInit(SctpInitChunk pieceMessage)
		{
			long num = StreamCollection.ProcessFunction(10792);
			double num2 = StreamCollection.bgm(10796);
			double num3 = SynchronizedRandom.NextDouble();
			long num4 = AspectResolver.ProcessFunction(num, (long)(num2 * num3));
			long generateFile = BitmapManager.ProcessFunction(pieceMessage);
			long mimeType = PageStack.ProcessFunction(pieceMessage);
			int num6 = DockingPaneTree.ProcessFunction(pieceMessage);
			int num8 = ImageSet.ProcessFunction(association).Count;
			if (num6 < num8)
			{
				num8 = num6;
			}
			if (num8 == 0)
			{
				LogManager.Error(ToolboxLoader.ProcessFunction(18770));
				OnFailed();
				return;
			}
			long onDataReceive = MenuItemStream.ProcessFunction(pieceMessage);
			if (StoreSettings.ProcessFunction(pieceMessage) != null && NodeStack.ProcessFunction(StoreSettings.ProcessFunction(pieceMessage)))
			{
				LogManager.Debug(ToolboxLoader.ProcessFunction(18897));
			}
			if (AspectProvider.ProcessFunction(pieceMessage) != null && StoreScope.ProcessFunction(AspectProvider.ProcessFunction(pieceMessage)))
			{
				LogManager.Debug(ToolboxLoader.ProcessFunction(19245));
			}
			if (SolutionDictionary.ProcessFunction(pieceMessage) != null && ConnectionTree.ProcessFunction(SolutionDictionary.ProcessFunction(pieceMessage)))
			{
				LogManager.Debug(ToolboxLoader.ProcessFunction(19589));
			}
			SolutionFactory rp = null;
			if (BitmapLayout.ProcessFunction(pieceMessage) != null && BitmapLayout.ProcessFunction(pieceMessage).Length > StreamCollection.ProcessFunction(10804))
			{
				rp = new SolutionFactory(BitmapLayout.ProcessFunction(pieceMessage));
			}
			PcitureLayout pcitureLayout = new SctpAssociation(num4, generateFile, mimeType, ReferenceResolver.GenerateFile(onDataReceive), num8, PaneConverter.ProcessFunction(association)).QuoteSymbol();
			if (pcitureLayout == null)
			{
				LogManager.Error(ToolboxLoader.ProcessFunction(20231));
				OnFailed();
				return;
			}
			DeviceList result = new DeviceList(pcitureLayout);
			SctpInitAckChunk obj = new SctpInitAckChunk(num4, SymbolEditor.ProcessFunction(association), num8, FileConverter.ProcessFunction(association).Count, num4, result, null, null, rp);
			bool flag = StreamCollection.ProcessFunction(10808) != 0;
			WaitSignal imageType = default(WaitSignal);
			try
			{
				WaitSignal imageType2 = syncRoot;
				imageType = imageType2;
				ToolbarList.ProcessFunction(imageType2, ref flag);
				controlQueue.ProcessFunction(obj);
				if (traceEnabled)
				{
					string[] array = new string[StreamCollection.ProcessFunction(10812)];
					long now = ReferenceResolver.ProcessFunction();
					array[StreamCollection.ProcessFunction(10816)] = PageContext.ProcessFunction(ref now);
					LogManager.Debug(ToolboxLoader.ProcessFunction(20324), array);
				}
				else
				{
					LogManager.Debug(ToolboxLoader.ProcessFunction(20456));
				}
				syncRoot.WakeAll();
			}
			finally
			{
				if (flag)
				{
					TemplateStack.ProcessFunction(imageType);
				}
			}
		}

		public void StartAssociation()
		{
			WaitSignal imageType = default(WaitSignal);
			if (SolutionResolver.ProcessFunction(association) == StreamCollection.ProcessFunction(10820))
			{
				bool flag = StreamCollection.ProcessFunction(10824) != 0;
				try
				{
					WaitSignal imageType2 = syncRoot;
					imageType = imageType2;
					ToolbarList.ProcessFunction(imageType2, ref flag);
					long seed = StreamCollection.ProcessFunction(10828);
					QueueLoader.ProcessFunction(association, AspectResolver.ProcessFunction(seed, (long)(StreamCollection.bgm(10832) * SynchronizedRandom.NextDouble())));
					PathDictionary.ProcessFunction(association, MethodHelper.ProcessFunction(association));
					SctpInitChunk win = new SctpInitChunk(MethodHelper.ProcessFunction(association), SymbolEditor.ProcessFunction(association), ImageSet.ProcessFunction(association).Count, FileConverter.ProcessFunction(association).Count, PcitureSettings.ProcessFunction(association), (EmulatorEventArgs[])null, ComponentManager.ProcessFunction(association), ConfigEditor.ProcessFunction(association), PartitionEditor.ProcessFunction(association), (ResourceSet)null, (WindowInfo)null, null);
					ActionOptions.ProcessFunction(association, StreamCollection.ProcessFunction(10840));
					ProjectSite.ProcessFunction(win, new Callback<WorkerThread>(RetransmitLoop));
					controlQueue.ProcessFunction(win);
					if (traceEnabled)
					{
						string[] array = new string[StreamCollection.ProcessFunction(10844)];
						long now = ReferenceResolver.ProcessFunction();
						array[StreamCollection.ProcessFunction(10848)] = PageContext.ProcessFunction(ref now);
						LogManager.Debug(ToolboxLoader.ProcessFunction(20573), array);
					}
					else
					{
						LogManager.Debug(ToolboxLoader.ProcessFunction(20703));
					}
					syncRoot.WakeAll();
					return;
				}
				finally
				{
					if (flag)
					{
						TemplateStack.ProcessFunction(imageType);
					}
				}
			}
			LogManager.Error(ToolboxLoader.ProcessFunction(20818));
			if (ImageAttribute.ProcessFunction(association) != null)
			{
				GroupSerializer.ProcessFunction(ImageAttribute.ProcessFunction(association));
			}
		}

		public void Close()
		{
			LogManager.Debug(ToolboxLoader.ProcessFunction(20954));
			closed = (StreamCollection.ProcessFunction(10852) != 0);
			bool flag = StreamCollection.ProcessFunction(10856) != 0;
			WaitSignal imageType = default(WaitSignal);
			try
			{
				WaitSignal imageType2 = syncRoot;
				imageType = imageType2;
				ToolbarList.ProcessFunction(imageType2, ref flag);
				ActionOptions.ProcessFunction(association, StreamCollection.ProcessFunction(10860));
				running = (StreamCollection.ProcessFunction(10864) != 0);
				long num = sendQueue.get_ProcessFunction();
				long num2 = StreamCollection.ProcessFunction(10868);
				if (num > StreamCollection.ProcessFunction(10872))
				{
					bool flag2 = (byte)StreamCollection.ProcessFunction(10876) != 0;
					for (long num3 = sendQueue.GetLowestKey(); flag2; num3 = ReferenceResolver.QuoteSymbol(num3))
					{
						if (sendQueue.QuoteSymbol(num3))
						{
							SctpDataChunk registryFactory2 = sendQueue.bns(num3);
							num2 += StreamCollection.ProcessFunction(10880);
							if (WindowSerializer.ProcessFunction(registryFactory2) && ProjectProvider.ProcessFunction(registryFactory2) != null)
							{
								ProjectProvider.ProcessFunction(registryFactory2).ClearClient((Conference)null, (ConferenceLink)null, DirectoryInfo.ProcessFunction(ToolboxLoader.ProcessFunction(21007)));
							}
						}
						flag2 = (num2 < num);
					}
					sendQueue.ProcessFunction();
				}
				syncRoot.WakeAll();
			}
			finally
			{
				if (flag)
				{
					TemplateStack.ProcessFunction(imageType);
				}
			}
			CommandInvoker.ProcessFunction(this, null);
		}

		private void OnEstablished()
		{
			if (traceEnabled)
			{
				string[] array = new string[StreamCollection.ProcessFunction(10884)];
				long now = ReferenceResolver.ProcessFunction();
				array[StreamCollection.ProcessFunction(10888)] = PageContext.ProcessFunction(ref now);
				LogManager.Debug(ToolboxLoader.ProcessFunction(21120), array);
			}
			else
			{
				LogManager.Debug(ToolboxLoader.ProcessFunction(21215));
			}
			ActionOptions.ProcessFunction(association, StreamCollection.ProcessFunction(10892));
			if (DockingPaneInfo.ProcessFunction(association) != null)
			{
				GroupSerializer.ProcessFunction(DockingPaneInfo.ProcessFunction(association));
			}
		}

		private void OnFailed()
		{
			LogManager.Debug(ToolboxLoader.ProcessFunction(21296));
			Close();
			association.ProcessFunction();
			if (ImageAttribute.ProcessFunction(association) != null)
			{
				GroupSerializer.ProcessFunction(ImageAttribute.ProcessFunction(association));
			}
		}
	}
}
