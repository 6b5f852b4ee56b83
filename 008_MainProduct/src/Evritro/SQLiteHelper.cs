/*
 * Static ADO.NET helpers over the SQLite provider. The connection-string overloads open a new
 * connection and hand it to the overloads that take a connection. Transaction overloads run on the
 * transaction's connection. Commands receive either ready SQLiteParameter objects or a positional
 * object array, which AttachParameters binds. AttachParameters rewrites every :name or @name token
 * to ? and binds each token the value of its name, with values given in the order each distinct name
 * first appears. Queries fill a DataSet
 * or DataTable through SQLiteDataAdapter, and other helpers copy values from a DataRow or an array
 * into existing parameters.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Xml;
namespace MainProduct.Evritro
{
	/// <summary>
	/// A helper class for SQLite data access
	/// </summary>
	public partial class SQLiteHelper
	{
		//Since this class provides only static methods, make the default constructor private to prevent 
		//instances from being created with "new SQLiteHelper()"
		private SQLiteHelper() {}

		/// <summary>
		/// Create and prepare a SQLiteCommand object
		///
		/// on method sets the arguments used 
		/// </summary>
		/// <param name="connection">SQLConnection object</param>
		/// <param name="commandText">Command text, e.g. Stored Procedure name or T-SQL command</param>
		/// <param name="commandParameters">Array of SQLiteParameters to be associated with the command or 'null' if no parameters are required</param>
		/// <returns>Prepared command</returns>
		public static SQLiteCommand CreateCommand(SQLiteConnection connection, string commandText, params SQLiteParameter[] commandParameters)
		{
			//Create the command and assign the arguments
			SQLiteCommand cmd = new SQLiteCommand(commandText, connection);

			//If there were any parameters, they can be added to the command object
			if (commandParameters != null)
				//Iterate through the SQLiteParameters, assigning the values from the corresponding position in the 
				//value array
				foreach (SQLiteParameter param in commandParameters)
				{
					// Parameters are added exactly as given; a null array adds none and leaves the
					// command text untouched.
					cmd.Parameters.Add(param);
				}

			//Return the prepared command
			return cmd;
		}

		/// <summary>
		/// Create and prepare a SQLiteCommand object
		/// on method sets the arguments used
		/// </summary>
		/// <param name="connectionString">Database connection string</param>
		/// <param name="commandText">Command text, e.g. Stored Procedure name or T-SQL command</param>
		/// <param name="commandParameters">Array of SQLiteParameters to be associated with the command or 'null' if no parameters are required</param>
		/// <returns>Prepared command</returns>
		public static SQLiteCommand CreateCommand(string connectionString, string commandText, params SQLiteParameter[] commandParameters)
		{
			// The connection is opened here and is reachable afterwards only through the returned
			// command's Connection property.
			SQLiteConnection connection = new SQLiteConnection(connectionString);
			connection.Open();

			//Create the command and assign the arguments
			SQLiteCommand cmd = new SQLiteCommand(commandText, connection);

			//If there were any parameters, they can be added to the command object
			if (commandParameters != null)
				//Iterate through the SQLiteParameters, assigning the values from the corresponding position in the 
				//value array
				foreach (SQLiteParameter param in commandParameters)
				{
					cmd.Parameters.Add(param);
				}

			//Return the prepared command
			return cmd;
		}
		/// <summary>
		/// Create (or prepare) a SQLiteParameter object and associate it with the underlying command
		/// </summary>
		/// <param name="parameterName">Name of the parameter e.g. '@param1' in the SQL</param>
		/// <param name="parameterType">DataType of the underlying table of procedure input declaration e.g. 'int'</param>
		/// <param name="parameterValue">Parameter data value for e.g. INSERT, UPDATE statement</param>
		/// <returns>SQLiteParameter object</returns>
		public static SQLiteParameter CreateParameter(string parameterName, System.Data.DbType parameterType, object parameterValue)
		{
			SQLiteParameter parameter;
			// The DbType is fixed by the argument, and the value is set afterwards without any
			// conversion.
			parameter = new SQLiteParameter(parameterName, parameterType);
			parameter.Value = parameterValue;
			return parameter;
		}
        
		/// <summary>
		/// Execute a SQLiteCommand that returns a resultset against the database specified in 
		/// the connection string.
		/// </summary>
		/// <param name="connectionString">Database connection string</param>
		/// <param name="commandText">Command text, e.g. Stored Procedure name or T-SQL statement</param>
        /// <param name="paramList"></param>
		/// <returns>Dataset</returns>
		public static DataSet ExecuteDataSet(string connectionString, string commandText,object[] paramList)
		{
			// Each call opens a fresh connection before it delegates.
			using (SQLiteConnection cn = new SQLiteConnection(connectionString))
			{
				cn.Open();
				return  ExecuteDataSet(cn,commandText,paramList);
			}
		}

		/// <summary>
		/// Execute a SQL statement that returns a resultset against an existing database connection 
		/// using the provided parameters. e.g. Select count(*) from Products where product_id = @product_id
		/// </summary>
		/// <param name="cn">Database connection</param>
		/// <param name="commandText">Command text, e.g. Stored Procedure name or T-SQL statement</param>
		/// <param name="paramList">an array of parameters used to execute the command</param>
		/// <returns>Dataset</returns>
		public static DataSet ExecuteDataSet(SQLiteConnection cn, string commandText , object[] paramList)
		{
            SQLiteCommand cmd = new SQLiteCommand(commandText, cn);
			// When paramList is null, AttachParameters returns at once and the SQL runs verbatim;
			// DataOperate.GetDataTable always takes this path.
			AttachParameters(cmd,commandText,paramList);
			//Create the command and set its properties
			return ExecuteDataset(cmd);
		}
		

		/// <summary>
		/// Execute a SQLiteCommand and fill its resultset into a DataSet
		/// </summary>
		/// <param name="cmd">SQLiteCommand</param>
		/// <returns>Dataset</returns>
		public static DataSet ExecuteDataset(SQLiteCommand cmd)
		{
			SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
			DataSet ds = new DataSet();
			// Results are filled under the name "Table", so the first result set is Tables[0],
			// which is what DataOperate reads.
			da.Fill(ds, "Table");
			return ds;
		}

		/// <summary>
		/// Execute a SQLiteCommand that returns a resultset on the connection of the specified SQLiteTransaction
		/// using the provided parameters
		/// </summary>
		/// <param name="transaction">SQLiteTransaction object</param>
		/// <param name="commandText">Command text, e.g. Stored Procedure name or T-SQL statement</param>
		/// <param name="commandParameters">SQLiteParameter object</param>
		/// <returns>Dataset</returns>
		public static DataSet ExecuteDataset(SQLiteTransaction transaction, string commandText, params SQLiteParameter[] commandParameters)
		{
			//Create a command and prepare it for execution
			SQLiteCommand cmd = new SQLiteCommand(commandText, transaction.Connection);

			//If there were any parameters, they can be added to the command object
			if (commandParameters != null)
				//Iterate through the SQLiteParameters, assigning the values from the corresponding position in the 
				//value array
				foreach (SQLiteParameter param in commandParameters)
				{
					// These parameters are added as they are, with no placeholder rewriting,
					// unlike the object[] overload below.
					cmd.Parameters.Add(param);
				}
			return ExecuteDataset(cmd);
		}

		/// <summary>
		/// Execute a SQLiteCommand that returns a resultset on the connection of the specified SQLiteTransaction
		/// using the provided parameter values. 
		/// </summary>
		/// <param name="transaction">SQLiteTransaction object</param>
		/// <param name="commandText">Command text, e.g. Stored Procedure name or T-SQL statement</param>
		/// <param name="commandParameters">parameter values</param>
		/// <returns>Dataset</returns>
		public static DataSet ExecuteDataset(SQLiteTransaction transaction, string commandText, object[] commandParameters)
		{

			//Create a command and prepare it for execution
			SQLiteCommand cmd = new SQLiteCommand(commandText, transaction.Connection);

			// Values here go through AttachParameters, so :name and @name tokens become ? and are
			// bound by position.
			AttachParameters(cmd, commandText, commandParameters);


			return ExecuteDataset(cmd);
		}
		/// <summary>
		/// Fill the schema and data of the query into the given DataTable
		/// </summary>
		/// <param name="connectionString">Database connection string</param>
		/// <param name="commandText">Command text, e.g. Stored Procedure name or T-SQL statement</param>
		/// <param name="table">DataTable to fill</param>
		/// <returns>DataTable</returns>
		public static System.Data.DataTable ExecuteDataTable(string connectionString,string commandText,DataTable table)
		{
			using (SQLiteConnection cn = new SQLiteConnection(connectionString))
			using (SQLiteCommand cmd = new SQLiteCommand(commandText, cn))
			using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
			{
			cn.Open();
			// FillSchema runs first, so the table takes the column types and primary key from the
			// source; with a key in place, Fill merges rows that share a key instead of appending
			// them.
			da.FillSchema(table,SchemaType.Source);
			da.Fill(table);		
			return table;
			}
		}
		/// <summary>
		/// The adapter applies the table's added, modified and deleted rows through the three
		/// commands. On an exception it logs, shows the first row that has errors by its original
		/// "productname" value plus the message, and clears that row's errors. The exception is not
		/// rethrown, so the caller returns normally.
		/// </summary>
		public static void  UpdateDataset(SQLiteCommand insertCommand,SQLiteCommand deleteCommand,SQLiteCommand updateCommand,DataSet dataSet,string tableName)
		{
			
			//Create SQLiteDataAdapter
			//and SQLiteCommand to handle deleted records
			SQLiteDataAdapter myDataAdapter = new SQLiteDataAdapter();
			myDataAdapter.UpdateCommand = updateCommand;
			myDataAdapter.InsertCommand = insertCommand;
			myDataAdapter.DeleteCommand = deleteCommand;
			try
			{
				//Update the DataSet
				myDataAdapter.Update(dataSet,tableName);
			}
			//Catch conflicts
			catch(Exception e)
			{
                DataOperate.LogHelper("数据更新出错 " + e.ToString(), 3);
                //Get conflicting row using GetErrors
                DataRow[] errorRows = dataSet.Tables[tableName].GetErrors();
				DataRow errorRow = errorRows.Length > 0 ? errorRows[0] : null;
				string errorMessage = (errorRow != null && errorRow.Table.Columns.Contains("productname") ? errorRow["productname",DataRowVersion.Original].ToString() +" " : "") + e.Message;
				System.Windows.Forms.MessageBox.Show(errorMessage);
				//Clear errors
				if (errorRow != null) errorRow.ClearErrors();
			}
		}
		/// <summary>
		///convenient method on to return SQLiteDataReader using command object 
		/// </summary>
		///<param name="cmd">SQLiteCommand</param>
		/// <returns>SQLiteDataReader</returns>
		public static IDataReader ExecuteReader(System.Data.SQLite.SQLiteCommand cmd,string commandText,object[] paramList)
		{
			
			//We'll use a Try/Catch function here just in case the data source loses it's connection.
			//In the event that it fails we return null.
			try
			{
				AttachParameters(cmd,commandText,paramList);
				// CloseConnection means that closing the returned reader also closes the command's
				// connection.
				return cmd.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch 
			{
                // Every failure, including the parameter-count ArgumentException from
                // AttachParameters, is logged and turned into null, so callers must check for
                // null.
                DataOperate.LogHelper("数据库连接异常", 3);
                return null;
			}               
		}


		/// <summary>
		/// Execute a SQLiteCommand that returns no resultset against the database specified in the connection string 
		/// </summary>
		/// <param name="connectionString">Database connection string</param>
		/// <param name="commandText">Command text, e.g. Stored Procedure name or T-SQL statement</param>
		/// <returns>An int representing the number of rows affected by the command</returns>
		public static int ExecuteNonQuery(string connectionString, string commandText,  params object[] paramList)
		{

			// A new connection is opened for each call.
			using (SQLiteConnection cn = new SQLiteConnection(connectionString))
			{
				cn.Open();
				return ExecuteNonQuery(cn,commandText,paramList);
			}
		}

		/// <summary>
		/// Execute a SQLiteCommand that returns no resultset against the specified connection 
		/// </summary>
		/// <param name="cn">Database connection</param>
		/// <param name="commandText">Command text, e.g. Stored Procedure name or T-SQL statement</param>
		/// <returns>An int representing the number of rows affected by the command</returns>
		public static int ExecuteNonQuery(SQLiteConnection cn, string commandText,  params object[] paramList)
		{
			SQLiteCommand cmd = new SQLiteCommand(commandText,cn);
			// With no values passed, paramList is an empty array rather than null, so the text is
			// still scanned. Any :name or @name token, even inside a quoted literal, then makes
			// the count check throw, so such text must be free of those tokens.
			AttachParameters(cmd,commandText,paramList);
			//Create a command and prepare it for execution
			return cmd.ExecuteNonQuery();
		}


		/// <summary>
		/// Execute a SQLiteCommand that returns no resultset against the specified SQLiteTransaction
		/// using the provided parameters.
		/// </summary>
		/// <param name="transaction">SQLiteTransaction object</param>
		/// <param name="commandText">Command text, e.g. Stored Procedure name or T-SQL statement</param>
		/// <param name="paramList">parameter values</param>
		/// <returns>An int representing the number of rows affected by the command</returns>
		public static int ExecuteNonQuery(SQLiteTransaction transaction, string commandText, params object[] paramList)
		{
			//Create a command and prepare it for execution
			SQLiteCommand cmd = new SQLiteCommand( commandText,transaction.Connection);
			// This binds by position, like the connection overload, on the transaction's
			// connection.
			AttachParameters(cmd,commandText,paramList);
			return cmd.ExecuteNonQuery();
		}
		/// <summary>
		/// a convenient method on a command object 
		/// </summary>
		/// <param name="cmd"></param>
		/// <returns>an int value</returns>
		public static int ExecuteNonQuery(IDbCommand cmd)
		{
			// The cast requires a SQLiteCommand; any other IDbCommand throws InvalidCastException.
			return ((SQLiteCommand)cmd).ExecuteNonQuery();
		}
		/// <summary>
		/// Execute a SQLiteCommand that returns a single value against the database specified in the connection string 
		/// using the provided parameters.
		/// </summary>
		/// <param name="connectionString">Database connection string</param>
		/// <param name="commandText">Command text, e.g. Stored Procedure name or T-SQL statement</param>
		/// <param name="paramList">parameter values</param>
		/// <returns>An object that should be converted to the expected type using Convert.To{Type}</returns>
		public static object ExecuteScalar(string connectionString, string commandText, params object[] paramList)
		{
			using (SQLiteConnection cn = new SQLiteConnection(connectionString))
			{
			cn.Open();
			SQLiteCommand cmd = new SQLiteCommand(commandText,cn);
			// Binding works as in ExecuteNonQuery, and the result is the first column of the first
			// row returned.
			AttachParameters(cmd,commandText,paramList);
			//Create a command and prepare it for execution
			return cmd.ExecuteScalar();
			}
		}
		/// <summary>
		/// Executes the respresented command in a stream of XML results
		/// </summary>
		/// <param name="command">The command being represented</param>
		/// <returns>An XmlReader representing the stream of XML elements commprised in the result</returns>
		public static XmlReader ExecuteXmlReader(IDbCommand command)
		{
			// The connection is opened here, so the command must arrive with a closed connection.
			command.Connection.Open(); 

			return XmlReader.Create(new System.IO.StringReader(ExecuteDataset((SQLiteCommand) command).GetXml()));
		}
		/// <summary>
		/// add parameter array to the cached command
		/// </summary>
		/// <param name="cmd">Command object</param>
		/// <param name="commandText">command text</param>
		/// <param name="paramList">parameter array</param>
		/// <returns>SQLiteParameterCollection object</returns>
		private static SQLiteParameterCollection AttachParameters(object cmd,object commandText, params object [] paramList)
		{
			// A null list means no binding: the text and any existing parameters stay as they are.
			if (paramList == null) return null ;

			SQLiteCommand command = (SQLiteCommand)cmd;
			//create match statement
			System.Text.RegularExpressions.Regex tokenRegex = new System.Text.RegularExpressions.Regex( @"(?<prefix>:|@)([a-zA-Z0-9_]+)"  );

			//retrieve and sort matches
			System.Text.RegularExpressions.MatchCollection  matches = tokenRegex.Matches( Convert.ToString(commandText) ) ;
			string [] names = new string [matches.Count] ;
			int nameCount = 0 ;
			int [] matchNameIndex = new int [matches.Count] ;
			int matchCount = 0 ;
			// Repeated names are skipped while first-appearance order is kept: "a=@x or b=@y or
			// c=@x" gives names = [@x, @y] and nameCount = 2.
			foreach( System.Text.RegularExpressions.Match m  in matches ){
				string token = m.Groups[0].ToString() ;
				//skip dups (this sample doe not alerts user of error)
				int i ;
				for(i=nameCount-1;i>=0;i--)
					if(names[i] == token) break ;
				matchNameIndex[matchCount++] = (i>=0) ? i : nameCount ;
				if(i>=0) continue ;  //dup found

				names[nameCount++] = token ;
			}

			///check parameter length
			if ( nameCount != paramList.Length)
				throw new ArgumentException( String.Format(" The parameter and values list don't match. Expecting {0} but {1} given", nameCount, paramList.Length));

			//replace by question mark "?"
			commandText = tokenRegex.Replace( Convert.ToString(commandText),"?") ;
			command.CommandText = Convert.ToString(commandText);
			//clear the parameters first
			command.Parameters.Clear();

			for(int k = 0; k < matchCount ;k++){
				int i = matchNameIndex[k];
				object o = paramList[i];
				SQLiteParameter param ;

				///convert DateTime to string
				///unsupport SQLiteParameter.DbType = DbType.DateTime
				if ( o is DateTime ){
					// A DateTime is passed as text in the yyyy-MM-ddTHH:mm:ss pattern, so the
					// DateTime branch further down never receives one.
					o = ((DateTime)o).ToString("s") ;
				}

#region  check for reference type
				///Check the param object's type
				if (o is IDataParameter)
				{
					// A parameter object is used as given and must be a SQLiteParameter for the
					// cast; if it has no name, its index becomes the name.
					param = (SQLiteParameter) o;

					if (param.ParameterName == null)
						param.ParameterName = "" + i ;

					command.Parameters.Add(param);
				}
				else if ( o is IDataParameter[] ) {
					param = null ;
					foreach( IDataParameter p in (IDataParameter[]) o)
					{
						if (p.ParameterName == null)
							p.ParameterName = "" + i++ ;

						command.Parameters.Add(p);
					}
					return command.Parameters ;
				}
				else
				{
					// The constructor overload is chosen by runtime type, and bool is tested
					// before the numeric types. Each parameter is named with its matched token,
					// prefix included. A null element (as opposed to DBNull.Value) reaches
					// o.GetType() and throws, so SQL NULL must be passed as DBNull.Value.
					param = 
							///Check the param object's type
						(o is System.DBNull)?new SQLiteParameter(names[i], System.DBNull.Value ):
						(o is bool)	  ?new SQLiteParameter(names[i], (bool)o):  //must before number type
						(o is sbyte)	  ?new SQLiteParameter(names[i], (sbyte)o):
						(o is byte)	  ?new SQLiteParameter(names[i], (byte)o):

						(o is short)	  ?new SQLiteParameter(names[i], (short)o):
						(o is ushort)	  ?new SQLiteParameter(names[i], (ushort)o):

						(o is int)	  ?new SQLiteParameter(names[i], (int)o):
						(o is uint)	  ?new SQLiteParameter(names[i], (uint)o):

						(o is long)	  ?new SQLiteParameter(names[i], (long)o):
						(o is ulong)	  ?new SQLiteParameter(names[i], (ulong)o):

						(o is double)	  ?new SQLiteParameter(names[i], (double)o):
						(o is decimal)	  ?new SQLiteParameter(names[i], (decimal)o):

						(o is DateTime)	  ?new SQLiteParameter(names[i], (DateTime)o):
              
						///The value type is not supported by SQLite
						(o.GetType()!=typeof(System.Object))  ?new SQLiteParameter(names[i], o): 

						///All other cases with SQLite support; default action
						new SQLiteParameter(names[i], o) ;
					command.Parameters.Add(param);
				}
#endregion
			}//for
			return command.Parameters;
		}


		/// <summary>
		/// Execute a SQLiteCommand (that returns no resultset) using the dataRow column values
		/// as the parameters values, assigned based on parameter order.
		/// </summary>
		/// <remarks>
		/// Example usage:
		/// ExecuteNonQueryTypedParams(command, dataRow);
		/// </remarks>
		/// <param name="command">the command to execute on</param>
		/// <param name="dataRow">The dataRow used to hold the parameter values</param>
		/// <returns>an int representing the number of rows affected by the command</returns>
		public static int ExecuteNonQueryTypedParams(IDbCommand command, DataRow dataRow)
		{
  
			// Values are copied from the row into the command's existing parameters by position,
			// and then the command runs.
			//Assign the values to the parameters from the DataRow, based on the order that they appear 
			//in the command
			AssignParameterValues(command.Parameters, dataRow);

			//Execute the command
			return ((SQLiteCommand)command).ExecuteNonQuery();
		}


		/// <summary>
		/// This method assigns dataRow column values to an IDataParameterCollection
		/// </summary>
		/// <remarks>
		/// This method will assign values to the parameters from the DataRow.
		/// This method is useful if you pass a DataRow to store sets of input values, and you would 
		/// like to have them assigned to the underlying command object.
		/// </remarks>
		/// <param name="commandParameters">IDataParameterCollection to be assigned values</param>
		/// <param name="dataRow">The dataRow used to hold the parameter values</param>
		protected internal static void AssignParameterValues(IDataParameterCollection commandParameters, DataRow dataRow)
		{
			// Parameter i takes column i of the row, so the row needs at least as many columns as
			// there are parameters. AcceptChanges then marks the row unchanged, so an adapter
			// update will not treat it as added or modified.
			if ((commandParameters == null) || (dataRow == null))
			{
				//Do nothing if we get no data
				return;
			}
  
			//Set a loop variable on the position within the dataRow
			int i = 0;

			//Iterate through all the parameters, assigning the values from the appropriate columns
			foreach (IDataParameter commandParameter in commandParameters)
			{
				commandParameter.Value = dataRow[i];
				i++;
			}

			//Commit any changes to the DataRow
			dataRow.AcceptChanges();
		}
          
		/// <summary>
		/// Assign the dataRow column values to the SQLiteParameter objects
		/// </summary>
		/// <param name="commandParameters">Array of SQLiteParameter objects to assign the values to</param>
		/// <param name="dataRow">The dataRow holding the values to be assigned</param>
		/// <remarks>This method assumes that the number of values matches the number of parameters,
		/// and that the values are in the order that the parameters appear in the command 
		/// e.g. @param1, @param2 would have [0] = param1's value, [1] = param2's value
        /// Example Usage:
        /// AssignParameterValues(parameterCommand.Parameters, dataRow);
        /// </remarks>
        protected void AssignParameterValues(IDataParameter[] commandParameters, DataRow dataRow)
		{
			// This follows the same positional copy and AcceptChanges as the collection overload,
			// for a plain array of parameters.
			if ((commandParameters == null) || (dataRow == null))
			{
				//Do nothing if we get no data
				return;
			}

			//Set a loop variable on the position within the dataRow
			int i = 0;

			//Iterate through all the parameters, assigning the values from the appropriate columns
			foreach (IDataParameter commandParameter in commandParameters)
			{
				commandParameter.Value = dataRow[i];
				i++;
			}

			//Commit any pending changes to the dataRow
			dataRow.AcceptChanges();
		}
                
		/// <summary>
		/// Assign an array of values to the SQLiteParameter objects
		/// </summary>
		/// <param name="commandParameters">Array of SQLiteParameter objects to assign the values to</param>
		/// <param name="parameterValues">Array of objects holding the values to be assigned</param>
		/// <remarks>This method assumes that the number of values matches the number of parameters,
		/// and that the values are passed in the order that the parameters appear in the command 
		/// Example Usage:
		/// AssignParameterValues(parameterCommand.Parameters, new string[] { "value1", "value2" } );
		/// Output Value,Return Value 
		/// </remarks>
		protected void AssignParameterValues(IDataParameter[] commandParameters, params object[] parameterValues)
		{
			// A length mismatch is only logged. The loop length comes from commandParameters, so
			// parameterValues needs at least that many entries.
			if ((commandParameters == null) || (parameterValues == null))
			{
				//Do nothing if we get no data
				return;
			}
  
			//We must have the same number of values as we pave parameters to put them in
			if (commandParameters.Length != parameterValues.Length)
			{
                DataOperate.LogHelper("参数异常",1);
            }

			//Iterate through the SQLiteParameters, assigning the values from the corresponding position in the 
			//value array
			for (int i = 0, j = commandParameters.Length; i < j; i++)
			{
				//If the current array value derives from IDataParameter, then assign its Value property
				if (parameterValues[i] is IDataParameter)
				{
					IDataParameter paramInstance = (IDataParameter)parameterValues[i];
					// For a ReturnValue parameter the value flows back from the command's
					// parameter into the caller's object; in every other direction it flows into
					// the command.
					if (paramInstance.Direction == ParameterDirection.ReturnValue)
					{
						paramInstance.Value = commandParameters[i].Value;
					}
					else
					{
						commandParameters[i].Value = paramInstance.Value;
					}
				}
    
				else if (parameterValues[i] == null)
				{
					// A null value is stored as DBNull.Value so the provider sends SQL NULL.
					commandParameters[i].Value = System.DBNull.Value;
				}
				else

				{
					commandParameters[i].Value = parameterValues[i];
				}
			}//for
		}//function
    }//class
}//namespace
