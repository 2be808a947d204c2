/*
 * Connects to an Ellevia server and adapts it to the GServer base. ConnectToServer opens the
 * session, then creates a PLC with a push callback and an action Dispatcher, and fills the list of
 * active media channels; DisconnectFromServer and Dispose tear these down again. Actions pushed by
 * the PLC go through GscPlcPlcCallback and the dispatcher, and its handlers raise the base class's
 * events. Outgoing actions are serialized to bytes and sent through the PLC. Database reads fetch
 * rows through a data set and data packet and map columns by position, while a registry walk maps
 * an action text to a channel's global number.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Xml;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Actions.Logistic;
using ALVEZO.Ellevia.Actions.System;
using ALVEZO.Ellevia.Actions.Video;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;
using LanviRio.Integration.Velrodex.Common;
using System.Collections;

namespace LanviRio.Integration.Velrodex.Common.Ellevia
{
	/// <summary>
	/// Every query and send method first checks _elleviaServer, _elleviaPlc and Connected, and
	/// returns its fallback value when any of them is missing.
	/// </summary>
	public class ElleviaGCoreServer : GServer
	{
		/// <summary>
		/// Holds the server session; it is null until ConnectToServer runs and again after a failed
		/// connect or a disconnect.
		/// </summary>
		private ElleviaServer _elleviaServer;
		/// <summary>
		/// Created by CreatePlc after a successful connect; it carries outgoing actions and
		/// delivers pushed notifications.
		/// </summary>
		private ElleviaPLCWrapper _elleviaPlc;
		/// <summary>
		/// Turns raw pushed actions into typed events; the handlers hooked in CreatePlc forward
		/// them to the base class.
		/// </summary>
		private Dispatcher _elleviaActionDispatcher;

		/// <summary>
		/// Scales a rectangle given in frame pixels into the 0..32767 range the PLC area uses,
		/// builds a SensorVideoAlarm for the channel and sends it. Example: with maxX = 640, xConst
		/// = 32767 / 640 ≈ 51.2, so left = 320 becomes (short)16383.5 = 16383.
		/// </summary>
		public override bool SendAction_SensorVideoAlarm(GMediaChannel channel, int left, int bottom, int right, int top, int objId, int maxX, int maxY, int adCell)
		{
			// Area id 3 selects the corner layout, so Left/Top and Right/Bottom hold the two
			// corners of the area.
			var area = new TPlcRect();
			int velrodexAreaId = 3;
			var xConst = 32767.0f / maxX;
			var yConst = 32767.0f / maxY;

			switch (velrodexAreaId)
			{
				case 3:
					{                        
						// Unit cell area top left x (max 32767)
						area.Left = (short)(left * xConst);

						// Unit cell area top left y (max 32767)
						area.Top = (short)(top * yConst);

						// Unit cell area bottom right x (max 32767)
						area.Right = (short)(right * xConst);

						// Unit cell area bottom right y (max 32767)
						area.Bottom = (short)(bottom * yConst);
					}
					break;
				case 4: //alarmArea.x, alarmArea.y, alarmArea.width, alarmArea.height
					{
						area.Left = (short) (left * xConst);
						area.Top = (short) (top * xConst);
						area.Right = (short) ((right - left)*xConst);
						area.Bottom = (short) ((bottom - top)*xConst);
					}
					break;
			}

			// Only the channel id from the GMediaChannel goes into the PLC channel id; the other
			// two arguments are fixed.
			var action = new SensorVideoAlarm(new TPlcMediaChannelID(channel.ChannelId, 0, ""), velrodexAreaId)
				{
					ADArea = 0, //нет поддержки
					ADCell = adCell, // object id
					VMDGroup = 0, //нет поддержки
					VMDZone = objId + 1, // Motion Watch zone number; 0 - full screen; (object id + 1)
					VMDCycle = 1, // Количество циклов сканирования кадра для определения наличия движения
					AlarmArea = area
				};

			// SendAction(ElleviaAction) does not dispose its argument, so the action is disposed
			// here once the send has returned.
			var result = SendAction(action);
            action.Dispose();
			return result;
		}

		public override bool SendAction_VideoResult(DateTime dateTime, Color color, GMediaChannel channel, string cameraPid, string personName)
		{
			var mediaChannelId = new TPlcMediaChannelID(channel.ChannelId, 0, "");

			return true;
		}

		/// <summary>
		/// Doubles each double quote, because the query below wraps values in double quotes.
		/// Example: ab"c becomes ab""c, so the text in the query is "ab""c". A null value stays
		/// null.
		/// </summary>
		private static string EscapeSqlValue(string value)
		{
			return value == null ? null : value.Replace("\"", "\"\"");
		}
		
		/// <summary>
		/// Finds the id of the last EventData row whose eventstring_b matches camPid, whose
		/// eventstring_a matches personKey and whose eventint64_b equals type. Returns -1 when not
		/// connected, when no row matches or when the id cannot be read.
		/// </summary>
		public long GetLastVerifiedEventId(string camPid, string personKey, int type)
		{
			if(_elleviaServer == null || _elleviaPlc == null || !Connected)
			{
				return -1;
			}

			var gdset = _elleviaServer.CreateDataSet();
			var gdpack = _elleviaServer.CreateDataPacket();
			
			// The type is an int, so it goes into the query without quotes; the two strings go
			// through EscapeSqlValue first.
			string query = string.Format("select eventid from EventData where eventstring_b = \"{0}\" and eventstring_a = \"{1}\" and eventint64_b = {2}", EscapeSqlValue(camPid), EscapeSqlValue(personKey), type);
			
			gdset.SetSQLStatement(query);            
            gdset.Open();
            
			var fext = new ElleviaFetchExtension();
			// Fetching the last record with a limit of one returns only the newest matching row.
			fext.MaxRecordCount = 1;
            gdpack.Fetch(gdset, ElleviaSQLFetchMode.sfmFetchLast, ref fext);
            var status = new ElleviaDataPacketState();
            // Accept fills the state whose RecordCount tells whether the fetch returned any row.
            gdpack.Accept(out status);

            long eve_id;
            if (status.RecordCount > 0)
            {
				//пока вычитываем последнее событие
				if(gdpack.AsInt64(out eve_id, 0, 0))
				{
					// Every exit path releases the state and the packet and closes the data set in
					// this order, both on a hit and on the fall-through below.
					status.Dispose();
					gdpack.Dispose();
					gdset.Close();
					return eve_id;
				}
            }

            status.Dispose();
			gdpack.Dispose();
            gdset.Close();

			return -1;
		}

		/// <summary>
		/// Runs any select statement and turns the rows into GDataBaseData objects by working out
		/// the table name and the column list from the statement text. Only EventData and Events
		/// are mapped; for any other table the list is empty. Any exception is logged and an empty
		/// list is returned.
		/// </summary>
		public override ReadOnlyCollection<GDataBaseData> GetDataBaseData(string sqlRequest, int maxDataRecords)
		{
			try
			{
				#region Проверки
				var listData = new List<GDataBaseData>();				
				if (_elleviaServer == null || _elleviaPlc == null || !Connected)
				{
					// When not connected, callers get an empty read-only list instead of null.
					return listData.AsReadOnly();
				} 
				#endregion

				#region Созание запроса
				var gdset = _elleviaServer.CreateDataSet();
				var gdpack = _elleviaServer.CreateDataPacket();
				gdset.SetSQLStatement(sqlRequest);
				gdset.Open();

				var fext = new ElleviaFetchExtension();
				// maxDataRecords caps how many rows the first fetch returns.
				fext.MaxRecordCount = maxDataRecords;                			
				gdpack.Fetch(gdset, ElleviaSQLFetchMode.sfmFetchFirst, ref fext);              
				var status = new ElleviaDataPacketState();
				gdpack.Accept(out status);

				#endregion

				#region Обработка запроса
				
				//Если данные есть то парсим
				if (status.RecordCount > 0)
				{
					//удаляем "select "
					string paramsString = sqlRequest.Remove(0, 7);
					// Example: "select * from EventData where EventData.EventID = 5" loses its
					// first seven characters and splits into "* ", "EventData" and "
					// EventData.EventID = 5". The second part is the table name and the first part
					// is the column list. The statement must start with the seven characters
					// "select " and the table name must be followed by " where", " with" or the
					// end of the text.
					var paramDataTable = paramsString.Split(new[] { "from ", " where", " with" }, System.StringSplitOptions.None);
					string tableName = paramDataTable[1];
					paramsString = paramDataTable[0];
					// Table names are matched exactly and are case sensitive, unlike the column
					// names in the parse methods.
					switch (tableName)
					{
						case "EventData":
							ParseEventDataDBrequest(listData, paramsString, gdpack, status);
							break;
						case "Events":
							ParseEventsDBrequest(listData, paramsString, gdpack, status);
							break;
					}					
				}
				#endregion

				#region Очистка и освобождение ресурсов
				// The packet is read inside the parse calls, so it is released only after they
				// have finished.
				status.Dispose();
				gdpack.Dispose();
				gdset.Close();
				#endregion

				return listData.AsReadOnly(); 
			}
			catch(Exception e)
			{				
				Logger.AppendException(e);
			}
			return new List<GDataBaseData>().AsReadOnly();
		}
		
		/// <summary>
		/// Adds one GDataBaseEventData to result for each fetched row. When the column list
		/// contains "*", columns are read by their fixed positions 0 to 25. Otherwise, each listed
		/// column is read at the index it has in the list. A field that is not read keeps its
		/// initial default value.
		/// </summary>
		private void ParseEventDataDBrequest(List<GDataBaseData> result, string paramsString, ElleviaDataPacket elleviaDataPacket, ElleviaDataPacketState packetState)
		{
			#region Инициализация возможных данных
			//Выставим флаги что все данные даны
			bool allfields = paramsString.Contains("*");
			//Переменные получаемых значени
			int eventDataId = 0;
			int eventId = 0;
			int eventTypeId = 0;
			DateTimeOffset eventDataDateTime = new DateTimeOffset();
			int eventDataKind = 0;
			int eventInt32A = 0, eventInt32B = 0, eventInt32C = 0, eventInt32D = 0;
			long eventInt64A = 0, eventInt64B = 0, eventInt64C = 0, eventInt64D = 0;
			double eventDouble_A = 0.0, eventDouble_B = 0.0;
			DateTimeOffset eventTime_A = new DateTimeOffset(), eventTime_B = new DateTimeOffset();
			string eventString_A = string.Empty, eventString_B = string.Empty, eventString_C = string.Empty, eventString_D = string.Empty;
			string firstUser = string.Empty, secondUser = string.Empty, windowsUser = string.Empty, windowsHost = string.Empty;
			ElleviaDBIBlobFieldPtr eventData = null;
			#endregion

			for (int i = 0; i < packetState.RecordCount; i++)
			{
				#region Получение данных про событие
				// Any asterisk in the column text selects this fixed layout, so the packet's
				// column order must match these ordinals.
				if (allfields)
				{
					elleviaDataPacket.AsInt(out eventDataId, i, 0); //eventdata
					elleviaDataPacket.AsInt(out eventId, i, 1);	//eventid (связывает EventData с Event)	

					elleviaDataPacket.AsInt(out eventTypeId, i, 2); //eventtype	- тип распознано и неверно кнопка	
					elleviaDataPacket.AsDateTime(out eventDataDateTime, i, 3); //eventdatatime-время события

					elleviaDataPacket.AsInt(out eventDataKind, i, 4);
					elleviaDataPacket.AsInt(out eventInt32A, i, 5);
					elleviaDataPacket.AsInt(out eventInt32B, i, 6);
					elleviaDataPacket.AsInt(out eventInt32C, i, 7);
					elleviaDataPacket.AsInt(out eventInt32D, i, 8);

					elleviaDataPacket.AsInt64(out eventInt64A, i, 9);
					elleviaDataPacket.AsInt64(out eventInt64B, i, 10); 
					//в зависимости от типа события там будет указано число
					//2 - нажатие кнопки распознан, 3 - нажатие кнопки неверное, 0 - смена фото (внутренние номер из CallStack)
					elleviaDataPacket.AsInt64(out eventInt64C, i, 11);
					elleviaDataPacket.AsInt64(out eventInt64D, i, 12);

					elleviaDataPacket.AsFloat(out eventDouble_A, i, 13);
					elleviaDataPacket.AsFloat(out eventDouble_B, i, 14);

					elleviaDataPacket.AsDateTime(out eventTime_A, i, 15);
					elleviaDataPacket.AsDateTime(out eventTime_B, i, 16);

					elleviaDataPacket.AsAnsiString(out eventString_A, i, 17);
					elleviaDataPacket.AsAnsiString(out eventString_B, i, 18);
					elleviaDataPacket.AsAnsiString(out eventString_C, i, 19);
					elleviaDataPacket.AsAnsiString(out eventString_D, i, 20);
					elleviaDataPacket.AsAnsiString(out firstUser, i, 21);
					// Columns 22 to 25 are read inside empty catches, so a row that cannot supply
					// them still produces an object with those fields left as they were.
					try
					{
						elleviaDataPacket.AsAnsiString(out secondUser, i, 22);
					}
					catch { }
					try
					{
						elleviaDataPacket.AsAnsiString(out windowsUser, i, 23);
					}
					catch { }
					try
					{
						elleviaDataPacket.AsAnsiString(out windowsHost, i, 24);
					}
					catch
					{ }
					try
					{
						elleviaDataPacket.AsBlob(out eventData, i, 25);
					}
					catch { }
				}
				else
				{
					// Example: "EventData.EventID, EventData.EventString_A " gives two parts;
					// after trimming and lowercasing, part 0 is read from column 0 as eventid and
					// part 1 from column 1 as eventstring_a. Names must carry the "eventdata."
					// prefix: an unqualified name matches no case and that column is skipped.
					string[] parameters = paramsString.Split(new[] { ',' });
					for (int j = 0; j < parameters.Length; j++)
					{
						// The invariant culture keeps the lowercasing independent of the machine's
						// locale.
						switch (parameters[j].Trim().ToLower(CultureInfo.InvariantCulture))
						{
							#region Описание для разных параметров
							case "eventdata.eventdataid":								
								elleviaDataPacket.AsInt(out eventDataId, i, j);
								break;
							case "eventdata.eventid":								
								elleviaDataPacket.AsInt(out eventId, i, j);
								break;
							case "eventdata.eventtypeid":								
								elleviaDataPacket.AsInt(out eventTypeId, i, j); //eventtype	- тип распознано и неверно кнопка	
								break;
							case "eventdata.eventdatatime":								
								elleviaDataPacket.AsDateTime(out eventDataDateTime, i, j); //eventdatatime-время события
								break;
							case "eventdata.eventdatakind":								
								elleviaDataPacket.AsInt(out eventDataKind, i, j);
								break;
							case "eventdata.eventint32_a":								
								elleviaDataPacket.AsInt(out eventInt32A, i, j);
								break;
							case "eventdata.eventint32_b":								
								elleviaDataPacket.AsInt(out eventInt32B, i, j);
								break;
							case "eventdata.eventint32_c":								
								elleviaDataPacket.AsInt(out eventInt32C, i, j);
								break;
							case "eventdata.eventint32_d":								
								elleviaDataPacket.AsInt(out eventInt32D, i, j);
								break;
							case "eventdata.eventint64_a":									
								elleviaDataPacket.AsInt64(out eventInt64A, i, j);
								break;
							case "eventdata.eventint64_b":									
								elleviaDataPacket.AsInt64(out eventInt64B, i, j);
								break;
							case "eventdata.eventint64_c":								
								elleviaDataPacket.AsInt64(out eventInt64C, i, j);
								break;
							case "eventdata.eventint64_d":								
								elleviaDataPacket.AsInt64(out eventInt64D, i, j);
								break;
							case "eventdata.eventdouble_a":								
								elleviaDataPacket.AsFloat(out eventDouble_A, i, j);
								break;
							case "eventdata.eventdouble_b":								
								elleviaDataPacket.AsFloat(out eventDouble_B, i, j);
								break;
							case "eventdata.eventtime_a":								
								elleviaDataPacket.AsDateTime(out eventTime_A, i, j);
								break;
							case "eventdata.eventtime_b":								
								elleviaDataPacket.AsDateTime(out eventTime_B, i, j);
								break;
							case "eventdata.eventstring_a":								
								elleviaDataPacket.AsAnsiString(out eventString_A, i, j);
								break;
							case "eventdata.eventstring_b":								
								elleviaDataPacket.AsAnsiString(out eventString_B, i, j);
								break;
							case "eventdata.eventstring_c":								
								elleviaDataPacket.AsAnsiString(out eventString_C, i, j);
								break;
							case "eventdata.eventstring_d":								
								elleviaDataPacket.AsAnsiString(out eventString_D, i, j);
								break;
							case "eventdata.firstuser":
								elleviaDataPacket.AsAnsiString(out firstUser, i, j);
								break;
							case "eventdata.seconduser":
								try
								{
									elleviaDataPacket.AsAnsiString(out secondUser, i, j);
								}
								catch { }
								break;
							case "eventdata.windowsuser":
								try
								{
									elleviaDataPacket.AsAnsiString(out windowsUser, i, j);
								}
								catch { }
								break;
							case "eventdata.windowshost":
								try
								{
									elleviaDataPacket.AsAnsiString(out windowsHost, i, j);
								}
								catch { }
								break;
							case "eventdata.eventdata":
								try
								{
									elleviaDataPacket.AsBlob(out eventData, i, j);
								}
								catch { }
								break;
							#endregion
						}
					}
				}
				#endregion

				//Создаем объект данных и добавляем в результат
				var data = new GDataBaseEventData(	eventDataId, eventId, eventTypeId, eventDataDateTime,
													eventDataKind, eventInt32A, eventInt32B, eventInt32C, eventInt32D,
													eventInt64A, eventInt64B, eventInt64C, eventInt64D,
													eventDouble_A, eventDouble_B, eventTime_A, eventTime_B,
													eventString_A, eventString_B, eventString_C, eventString_D,
													firstUser, secondUser, windowsUser, windowsHost);
				result.Add(data);
            }			
		}

		/// <summary>
		/// Does the same as ParseEventDataDBrequest for the Events table. It uses eight fixed
		/// columns (0 to 7) when "*" is present, or otherwise names prefixed with "events.". The
		/// media channel list is read as an Int64 vector.
		/// </summary>
		private void ParseEventsDBrequest(List<GDataBaseData> result, string paramsString, ElleviaDataPacket elleviaDataPacket, ElleviaDataPacketState packetState)
		{
			#region Инициализация возможных данных
			//Выставим флаги что все данные даны
			bool allfields = paramsString.Contains("*");
			//События
			int eventId = 0;
			int eventTypeId = 0;
			DateTimeOffset eventStartTime = new DateTimeOffset();
			DateTimeOffset eventPreHistEvent = new DateTimeOffset();
			DateTimeOffset eventStopTime = new DateTimeOffset();
			int eventStopHitId = 0;
			int foreignKey = 0;
			// This ArrayList is created once before the loop and passed by ref to each vector read
			// and to each GDataBaseEvents.
			var mediaChannels = new ArrayList();
			#endregion

			for (int i = 0; i < packetState.RecordCount; i++)
			{

				#region Получение данных
				if (allfields)
				{
					//eventid всех оконечных событий
					//eventtypeid всех оконечных событий
					//starttime всех
					//preistime если событие start пусто, стоп - пусто, close - есть
					//stoptime если событие stop - есть, остальное - пусто
					//stophit id прична события stop - всегда 2, остальное - 0
					//foreign key - в событиях с фотографиями - внутрений номер фотографии
					//media channels - всегда
					elleviaDataPacket.AsInt(out eventId, i, 0);					
					elleviaDataPacket.AsInt(out eventTypeId, i, 1);				
					elleviaDataPacket.AsDateTime(out eventStartTime, i, 2);			
					elleviaDataPacket.AsDateTime(out eventPreHistEvent, i, 3);			
					elleviaDataPacket.AsDateTime(out eventStopTime, i, 4);			
					elleviaDataPacket.AsInt(out eventStopHitId, i, 5);				
					elleviaDataPacket.AsInt(out foreignKey, i, 6);					
					elleviaDataPacket.AsInt64Vector(ref mediaChannels, i, 7);
				}
				else
				{
					string[] parameters = paramsString.Split(new[] { ',' });
					for (int j = 0; j < parameters.Length; j++)
					{
						switch (parameters[j].Trim().ToLower(CultureInfo.InvariantCulture))
						{
							#region Описание для разных параметров
							case "events.eventid":
								elleviaDataPacket.AsInt(out eventId, i, j);
								break;
							case "events.eventtypeid":
								elleviaDataPacket.AsInt(out eventTypeId, i, j);
								break;
							case "events.starttime":
								elleviaDataPacket.AsDateTime(out eventStartTime, i, j);
								break;
							case "events.prehisttime":
								elleviaDataPacket.AsDateTime(out eventPreHistEvent, i, j);
								break;
							case "events.stoptime":
								elleviaDataPacket.AsDateTime(out eventStopTime, i, j);
								break;
							// The lowercase name matched here is "events.stophintid"; a column
							// written any other way is skipped.
							case "events.stophintid":
								elleviaDataPacket.AsInt(out eventStopHitId, i, j);
								break;
							case "events.foreignkey":
								elleviaDataPacket.AsInt(out foreignKey, i, j);
								break;
							case "events.mediachannels":
								elleviaDataPacket.AsInt64Vector(ref mediaChannels, i, j);
								break;
							#endregion
						}
					}
				}
				#endregion

				//Создаем объект данных и добавляем в результат
				var events = new GDataBaseEvents(eventId, eventTypeId, eventStartTime, eventPreHistEvent,
													eventStopTime, eventStopHitId, foreignKey, mediaChannels);
				result.Add(events);
			}			
		}
		
		/// <summary>
		/// Walks the registry to find the event whose first start action has a "Value" string equal
		/// to action. From that event's DefaultTask it takes the first subnode, then that node's
		/// first subnode, and reads its XML. The first MediaChannel entry in the XML yields a node
		/// GUID, and the GlobalNumber of that node is returned. Returns -1 when not connected or
		/// when any step finds nothing.
		/// </summary>
		public override int FindEventChannelGlobalNumByAction(string action)
		{
			if(_elleviaServer == null || _elleviaPlc == null || !Connected)
			{
				return -1;
			}
			
			//for some or other reason - you can not create registry until you have called ReadNode
			var registry = _elleviaServer.CreateRegistry();

            if (registry != null)
            {
                var req = new ElleviaRegistryReadRequest[1];
                //Prepare read request for root node (each request item consists of path and depth (recursion depth= where to stop reading the following subnodes))
                req[0] = new ElleviaRegistryReadRequest("/", 0);
                //...and accomplish the tree nodes reading
                registry.ReadNodes(req);

                var list = new ArrayList();
                if (registry.GetEvents(ref list) == ElleviaRegistryMacroResult.mrtOk)
                {
                    foreach (Guid ev in list)
                    {
                        ElleviaEventSettings ev_settings = default(ElleviaEventSettings);
                        string ev_disp1 = null;
                        string ev_disp2 = null;
                        string ev_disp3 = null;
                        if (registry.GetEventSettings(ev, ref ev_settings, ref ev_disp1, ref ev_disp2, ref ev_disp3) == ElleviaRegistryMacroResult.mrtOk)
                        {
                            var actions = new List<Guid>();
                            // An event with no start actions is skipped, and only actions[0] is
                            // compared.
                            if (registry.GetEventStartByActions(ev, ref actions) == ElleviaRegistryMacroResult.mrtOk && actions.Count > 0)
                            {
                                //Read the first action no matter what
                                ElleviaRegNode action_node = registry.FindNode(actions[0]);
                                if (action_node != null)
                                {
                                    var val_info = new ElleviaRegVariant();
                                    action_node.GetValueInfoByName("Value", ref val_info);

                                    // The match needs a wide-string value; an action node whose
                                    // value has any other type never matches.
                                    if (val_info.ValueType == ElleviaNodeType.ntWideString &&
                                        val_info.Value.WideStringValue == action.ToString())
                                    {
                                        //OK, this is the event we are looking for

                                        //Get an farbic to display
                                        //${Default Source Video|15557a9c-547f-4325-9ce4-c99b64f292c7}
                                        ElleviaRegNode node_task = registry.FindNode(ev_settings.DefaultTask);

                                        // The null-conditional chain lets a missing task or a
                                        // missing first subnode end this branch with xml == null
                                        // instead of throwing.
                                        ElleviaRegNode node_action_list = node_task?.SubNodeByIndex(0); // ${Action List|0b17f8b3-d809-40f7-98c8-c242a4861a71}
                                        ElleviaRegNode node_action = node_action_list?.SubNodeByIndex(0); // ${SelectFabric|dafcf83b-a9a8-4070-8ca8-bfebe35ca6e9}

                                        //Get the xml string - it contains the data
                                        string xml = node_action?.AsGscXML();
                                        if (xml != null)
                                        {
                                            //Parse document
                                            var xml_document = new XmlDocument();
                                            xml_document.LoadXml(xml);
                                            var xml_node_list = xml_document.DocumentElement?.ChildNodes[0];
                                            if (xml_node_list != null)
                                            {
                                                //Just get the first "MediaChannel" - "fabric" on the list
                                                XmlNodeList xml_node_list_MediaChannel = xml_node_list.SelectNodes("//NodeList/Value[@Name = 'MediaChannel']");
                                                if (xml_node_list_MediaChannel != null &&
                                                    xml_node_list_MediaChannel.Count > 0)
                                                {
                                                    XmlNode xml_node_MediaChannel = xml_node_list_MediaChannel[0];
                                                    //Get the GUID in format "${nodeType|nodeGUID}"
                                                    string nt_guid = xml_node_MediaChannel?.SelectSingleNode("@Value")?.Value;
                                                    if (!string.IsNullOrEmpty(nt_guid))
                                                    {
                                                        //Cut off "${nodeType|" and "}"
                                                        int start_pos = nt_guid.IndexOf("|") + 1;
                                                        int end_pos = nt_guid.IndexOf("}");
                                                        if (start_pos != 0 && end_pos != -1 && start_pos < nt_guid.Length && end_pos < nt_guid.Length && end_pos > start_pos)
                                                        {
                                                            // The Guid constructor throws if the cut-out text is
                                                            // not a valid GUID, and nothing in this method
                                                            // catches that.
                                                            var nt_guid2 = new Guid(nt_guid.Substring(start_pos, end_pos - start_pos));
                                                            //Read the fabric node by retrieved guid
                                                            ElleviaRegNode fabricNode = registry.FindNode(nt_guid2);
                                                            if (fabricNode != null)
                                                            {
                                                                var fanInfo = new ElleviaRegVariant();
                                                                fabricNode.GetValueInfoByName("GlobalNumber", ref fanInfo);
                                                                // The value is read as Int32 without checking its
                                                                // type, and all nodes opened so far are disposed
                                                                // before it is returned.
                                                                int globalNumber = fanInfo.Value.Int32Value;
                                                                fanInfo.Dispose();
                                                                fabricNode.Dispose();
                                                                node_task?.Dispose();
                                                                node_action_list?.Dispose();
                                                                node_action?.Dispose();
                                                                val_info.Dispose();
                                                                action_node.Dispose();
                                                                ev_settings.Dispose();
                                                                registry.Dispose();
                                                                return globalNumber;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        // These disposals run when the match succeeded but a later
                                        // step found nothing; the walk then goes on to the next
                                        // event.
                                        node_task?.Dispose();
                                        node_action_list?.Dispose();
                                        node_action?.Dispose();
                                    }

                                    val_info.Dispose();
                                }
                                action_node?.Dispose();
                            }
                        }

                        ev_settings.Dispose();
                    }
                }

                registry.Dispose();
            }
			return -1;
		}

		/// <summary>
		/// Получить дату события по его id
		/// </summary>
		/// <param name="eventId">Id события</param>
		/// <returns>Признак успешного получения данных</returns>
		public bool GetDateTimeAndChannelIdByEventId(long eventId, out long mediaChannelId, out DateTimeOffset startDateTime)
		{
			mediaChannelId = -1;
			startDateTime = DateTimeOffset.MinValue;
			if(_elleviaServer == null || _elleviaPlc == null || !Connected)
			{
				return false;
			}

			var gdset = _elleviaServer.CreateDataSet();
			var gdpack = _elleviaServer.CreateDataPacket();

			// Column 0 is the mediachannels vector and column 1 is starttime; the reads below
			// depend on this order.
			string query = "select mediachannels, starttime from Events with Events.Eventid = " + eventId;

			gdset.SetSQLStatement(query);			
			gdset.Open();
			
			var fext = new ElleviaFetchExtension();
			fext.MaxRecordCount = 1;			
			gdpack.Fetch(gdset, ElleviaSQLFetchMode.sfmFetchLast, ref fext);			
			var status = new ElleviaDataPacketState();
			gdpack.Accept(out status);

			if (status.RecordCount > 0)
			{
				bool result = true;
				//Получим id канала с событием
				var channels = new ArrayList();
				// Only the first channel of the vector is reported. An empty vector still counts
				// as success but leaves mediaChannelId at -1.
				if (gdpack.AsInt64Vector(ref channels, 0, 0))
				{
					if(channels.Count > 0)
						mediaChannelId = (long)channels[0];
				}
				else
					result = false;
				//Получим дату созыдания события
				if (!gdpack.AsDateTime(out startDateTime, 0, 1))
					result = false;
				//вернем результат
				if (result == true)
				{
					status.Dispose();
					gdpack.Dispose();
					gdset.Close();
					return true;
				}
			}
			
			status.Dispose();
			gdpack.Dispose();
			gdset.Close();

			return false;
		}
		
		/// <summary>
		/// The media player is initialized before anything else, and Dispose balances this with
		/// DeInitialize. Both fields start null, so ConnectToServer below creates a fresh
		/// ElleviaServer.
		/// </summary>
		public ElleviaGCoreServer(IntPtr appHandle, string address, string userName, string password) : base(GType.Ellevia, address, userName, password)
		{
			Gsc.GscInitializeMediaPlayer.Initialize(appHandle);
			_elleviaServer = null;
			_elleviaPlc = null;
			StartConectionThread();
		}

		/// <summary>
		/// Reuses an existing server object or creates one. On a successful connect it creates the
		/// PLC if there is none, loads the channels, sets Connected and only then raises the
		/// connected event, so handlers already see the connected state.
		/// </summary>
		protected override bool ConnectToServer(string address, string userName, string password)
		{
			try
			{
				if (_elleviaServer == null)
				{
					_elleviaServer = new ElleviaServer();
				}

				// The password is encoded with DBIHelperFunctions before it goes into the connect
				// parameters; the plain text is not passed on.
				string encodedPassword = DBIHelperFunctions.EncodePassword(password);
				using (var elleviaServerConnectParams = new ElleviaServerConnectParams(address, userName, encodedPassword))
				{
					_elleviaServer.SetConnectParams(elleviaServerConnectParams);
					ElleviaServerConnectResult connectServerResult = _elleviaServer.Connect();
					if (connectServerResult == ElleviaServerConnectResult.connectOk)
					{
						if (_elleviaPlc == null)
						{
							CreatePlc();
						}

						FillMediaChannelsList();
						Connected = true;
						OnConnectedEvent();
						return true;
					}
					else
					{
						// The server's result is cast to GConnectResult, so both enums share their
						// numeric values. The server is disposed and nulled so the next attempt
						// starts with a new object.
						OnConnectionFailEvent((GConnectResult)connectServerResult);
						ConnectionResult = (GConnectResult)connectServerResult;
						_elleviaServer.Dispose();
						_elleviaServer = null;
						return false;
					}
				}
			}
			catch (Exception)
			{
				// An exception is reported as GenericError; unlike the failure branch above,
				// _elleviaServer is kept for the next attempt.
				OnConnectionFailEvent(GConnectResult.GenericError);
				ConnectionResult = GConnectResult.GenericError;
				return false;
			}
		}
		
		protected override void DisconnectFromServer()
		{
			DisconnectFromServer(false);
		}

		/// <summary>
		/// connectionGotLost is true when the PLC reports that its push callback was lost;
		/// DestroyPlc then skips the calls that would talk to the server.
		/// </summary>
		private void DisconnectFromServer(bool connectionGotLost) //сеть глюкнула
		{
			ClearMediaChannelsList();

			DestroyPlc(connectionGotLost);

			if (_elleviaServer != null)
			{
				if (Connected)
				{
					// Disconnect is only called while Connected is set, but the server object is
					// disposed and nulled in either case.
					_elleviaServer.Disconnect(-1);
				}

				_elleviaServer.Dispose();
				_elleviaServer = null;
			}

			Connected = false;
			OnDisconnectedEvent();
		}
		
		/// <summary>
		/// Rebuilds Channels from the server's list and keeps only active channels. It clears the
		/// list first, so calling it again after a setup change does not add duplicates.
		/// </summary>
		protected override void FillMediaChannelsList()
		{
			if (_elleviaServer == null)
			{
				return;
			}

			ClearMediaChannelsList();

			var channelsList = new ArrayList();
			MediaPlayerHelperFunctions.QueryMediaChannelList(_elleviaServer, ref channelsList);

			foreach (var chann in channelsList)
			{
				// Every entry returned by QueryMediaChannelList is cast to
				// ElleviaMediaChannelData; another type would throw here.
				var mc = (ElleviaMediaChannelData) chann;
				if (mc.IsActive)
				{
					Channels.Add((new GMediaChannel(GType.Ellevia, (GServer) this,
									mc.ChannelID, mc.GlobalNumber, mc.Name,
									mc.Desc, new ElleviaLiveStream())));
				}
			}
		}

		/// <summary>
		/// Any earlier PLC is destroyed first, so a second call does not leave an old subscription
		/// open.
		/// </summary>
		private void CreatePlc()
		{
			DestroyPlc();

			_elleviaPlc = _elleviaServer.CreatePLC();
			// The callback is attached before OpenPushCallback, so notifications that arrive as
			// soon as the push channel opens already reach GscPlcPlcCallback.
			_elleviaPlc.PLCCallback += GscPlcPlcCallback;
			_elleviaPlc.OpenPushCallback();

			// A new dispatcher is created with each PLC; its five handlers are the only receivers
			// of decoded actions.
			_elleviaActionDispatcher = new Dispatcher();
			_elleviaActionDispatcher.CustomAction += GscActionDispatcher_OnCustomAction;
			_elleviaActionDispatcher.SetupChanged += _gscActionDispatcher_OnSetupChanged;
			_elleviaActionDispatcher.LogBarcodeData += _elleviaActionDispatcher_LogBarcodeData;
			_elleviaActionDispatcher.EventStarted += _elleviaActionDispatcher_EventStarted;
			_elleviaActionDispatcher.LogBarcodeID += _elleviaActionDispatcher_LogBarcodeID;
			
			var actionIds = new[] { 1008, 1017, 1465, 1471, 1059 };

			// The PLC is subscribed only to the ids in this array; changing which pushed actions
			// arrive means editing it.
			_elleviaPlc.SubscribeActions(actionIds);
		}

		/// <summary>
		/// A setup change can add or remove channels, so the list is reloaded before the base class
		/// is told.
		/// </summary>
		private void _gscActionDispatcher_OnSetupChanged(object sender, SetupChanged e)
		{
			FillMediaChannelsList();
			OnSetupChanged();
		}

		/// <summary>
		/// UnsubscribeAll and CloseCallback are sent only while the connection is still up; Dispose
		/// and the null reset run in both cases.
		/// </summary>
		private void DestroyPlc(bool connectionGotLost = false/*сеть глюкнула, то нету смысла слать все эти штуки*/)
		{
			if (_elleviaPlc != null)
			{
				if (!connectionGotLost)
				{
					_elleviaPlc.UnsubscribeAll();
					_elleviaPlc.CloseCallback();
				}
				
				_elleviaPlc.Dispose();
				_elleviaPlc = null;
			}
		}

		/// <summary>
		/// Parses action text into an ElleviaAction, serializes it with the byte[] cast and sends
		/// it. Text that Create cannot parse gives null and a false return; the using block
		/// disposes the parsed action after sending.
		/// </summary>
		public override bool SendAction(string action)
		{
			if (_elleviaServer == null || _elleviaPlc == null || !Connected)
			{
				return false;
			}

			using (var geutAction = ElleviaAction.Create(action))
			{
				if (geutAction != null)
					return _elleviaPlc.SendAction((byte[])geutAction);
			}

			return false;
		}

		/// <summary>
		/// The caller keeps ownership of action and has to dispose it.
		/// </summary>
		protected bool SendAction(ElleviaAction action)
		{
			if (_elleviaServer == null || _elleviaPlc == null || !Connected || action == null)
			{
				return false;
			}

			return _elleviaPlc.SendAction((byte[])action);
		}
		
		private void GscActionDispatcher_OnCustomAction(object sender, CustomAction e)
		{
			OnCustomActionReceivedEvent(e.String, e.Int);
		}

		/// <summary>
		/// Finds the channel whose id, global number and name all equal those in the action; if
		/// none matches, c stays null and is still passed on. The loop runs over a ToArray copy of
		/// MediaChannels.
		/// </summary>
		private void _elleviaActionDispatcher_LogBarcodeData(object sender, LogBarcodeData act)
		{
			GMediaChannel c = null;
			foreach (var channel in MediaChannels.ToArray())
			{
				if (channel.ChannelId == act.Channel.ChannelID &&
					channel.GlobalNumber == act.Channel.GlobalNo &&
					channel.Name == act.Channel.ChannelName)
				{
					c = channel; break;
				}
			}
			OnLogBarcodeDataReceivedEvent(
				act.AreaID, act.AreaName, 
				act.Barcode, c, act.Hash, 
				act.Item, act.Order, 
				act.Scanner, act.Shipment, act.TimeStamp);
		}

		/// <summary>
		/// The "*" query makes GetDataBaseData use the fixed-column EventData layout, and a limit
		/// of one returns at most one row. On failure the event still fires with an empty list.
		/// </summary>
		private void _elleviaActionDispatcher_EventStarted(object sender, EventStarted action)
		{
			//Принимаем событие и выдаем идентификаторы пользователей
			string request = string.Format("select * from EventData where EventData.EventID = {0}", action.EventID);
			var dataList = GetDataBaseData(request, 1);

			OnEventStartedEvent(dataList);
		}
		private void _elleviaActionDispatcher_LogBarcodeID(object sender, LogBarcodeID Action)
		{
		}
		/// <summary>
		/// Returns null while disconnected or after a failed connect.
		/// </summary>
		internal ElleviaServer Server
		{
			get { return _elleviaServer; }
		}

		/// <summary>
		/// Every notification type other than the five listed throws ArgumentOutOfRangeException. A
		/// lost push callback triggers a disconnect that skips the server calls, and new action
		/// data is decoded and dispatched.
		/// </summary>
		private void GscPlcPlcCallback(object sender, PLCCallbackEventArgs e)
		{
			var notificationType = e.PlcNotification.GetNotificationType();
			
			switch (notificationType)
            {
                case ElleviaPlcNotificationType.plcnNothing: break;
	            case ElleviaPlcNotificationType.plcnNewEventData: break;
	            case ElleviaPlcNotificationType.plcnNewActionData: break;
				case ElleviaPlcNotificationType.plcnNewBlockingFilterData: break;
	            case ElleviaPlcNotificationType.plcnPushCallbackLost:
		            DisconnectFromServer(true);
		            break;
	            default:
		            throw new ArgumentOutOfRangeException();
            }

			// The type is read again after the switch, so only action data gets past this test to
			// be decoded.
			if (e.PlcNotification.GetNotificationType() == ElleviaPlcNotificationType.plcnNewActionData)
			{
				var act = ElleviaAction.Create(e.PlcNotification.GetAction());
				// A raw action that Create cannot turn into an action object gives null and is
				// dropped.
				if (act != null && _elleviaActionDispatcher != null)
					_elleviaActionDispatcher.Dispatch(act);
			}
		}
		
		/// <summary>
		/// DestroyPlc runs first; the call inside DisconnectFromServer then finds _elleviaPlc null
		/// and does nothing. The null-conditional covers the case where the disconnect already
		/// disposed and nulled the server. The media player is deinitialized last, which balances
		/// the constructor's Initialize.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				DestroyPlc();
				
				if (Connected)
				{
					DisconnectFromServer();
				}
				
				_elleviaServer?.Dispose();
				
				Gsc.GscInitializeMediaPlayer.DeInitialize();
			}
			
			base.Dispose(disposing);
		}
	}
}
