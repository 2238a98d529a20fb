using System;
using System.Collections;
using System.Collections.Generic;

namespace BackEnd {
    /// <summary>
    /// 트랜잭션 정보들을 담는 클래스 입니다.
    /// </summary>
    public class TransactionValue {
        /// <summary>
        /// None is the unset state; AddParam rejects it, so every entry must come from one of the
        /// Set factories or have this assigned.
        /// </summary>
        public TransactionAction action;
        public string table;
        /// <summary>
        /// When inDate is non-empty it takes precedence over where in AddParam, even if both are
        /// set.
        /// </summary>
        public string inDate;
        public Where where;
        public Param param;
        /// <summary>
        /// Sent only alongside a non-empty inDate; ignored when the entry is addressed by where.
        /// </summary>
        public string ownerInDate;

        public TransactionValue() {
            action = TransactionAction.None;
            table = null;
            inDate = null;
            where = null;
            param = null;
            ownerInDate = null;
        }

        /// <summary>
        /// 데이터 조회를 위한 트랜잭션 정보를 생성합니다.
        /// 대신 SetGetV2(inDate, owner_inDate)를 사용하여 트랜잭션을 생성해주시면 됩니다.
        /// </summary>
        /// <param name="tableName">조회하고자 하는 데이터의 테이블 명입니다.</param>
        /// <param name="inDate">조회하고자 하는 데이터의 inDate입니다.</param>
        /// <returns>데이터 조회를 위한 트랜잭션 정보가 입력된 TransactionValue 객체를 리턴합니다.</returns>
        [Obsolete("SetGet(inDate) is deprecated, please use SetGetV2(inDate, owner_inDate) instead.")]
        public static TransactionValue SetGet(string tableName, string inDate) {
            return new TransactionValue() {
                action = TransactionAction.Get,
                inDate = inDate,
                table = tableName,
            };
        }

        /// <summary>
        /// 데이터 조회를 위한 트랜잭션 정보를 생성합니다. 해당하는 데이터에 부모 날짜(owner_inDate)를 입력하면 
        /// 자식 데이터를 조회할 수 있습니다. 해당 데이터가 부모 데이터라면 owner_inDate를 null을 입력하면 됩니다.
        /// </summary>
        /// <param name="tableName">조회하고자 하는 데이터의 테이블 명입니다.</param>
        /// <param name="inDate">조회하고자 하는 데이터의 inDate입니다.</param>
        /// <param name="owner_inDate">조회하고자 하는 데이터의 parentInDate입니다. 필요 없는 경우 null을 입력하세요.</param>
        /// <returns>데이터 조회를 위한 트랜잭션 정보가 입력된 TransactionValue 객체를 리턴합니다.</returns>
        public static TransactionValue SetGetV2(string tableName, string inDate, string owner_inDate) {
            return new TransactionValue() {
                action = TransactionAction.Get,
                inDate = inDate,
                table = tableName,
                ownerInDate = owner_inDate,
            };
        }

        /// <summary>
        /// 데이터 조회를 위한 트랜잭션 정보를 생성합니다.
        /// </summary>
        /// <param name="tableName">조회하고자 하는 데이터의 테이블 명입니다.</param>
        /// <param name="where">조회 조건 정보가 담긴 Where 객체입니다.</param>
        /// <returns>데이터 조회를 위한 트랜잭션 정보가 입력된 TransactionValue 객체를 리턴합니다.</returns>
        public static TransactionValue SetGet(string tableName, Where where) {
            return new TransactionValue() {
                action = TransactionAction.Get,
                where = where,
                table = tableName,
            };
        }

        /// <summary>
        /// 데이터 삽입을 위한 트랜잭션 정보를 생성합니다.
        /// </summary>
        /// <param name="tableName">삽입하고자 하는 데이터의 테이블 명입니다.</param>
        /// <param name="param">삽입하고자 하는 데이터의 내용(column과 value)이 담긴 Param 객체입니다.</param>
        /// <returns>데이터 삽입을 위한 트랜잭션 정보가 입력된 TransactionValue 객체를 리턴합니다.</returns>
        public static TransactionValue SetInsert(string tableName, Param param) {
            return new TransactionValue() {
                action = TransactionAction.Put,
                param = param,
                table = tableName,
            };
        }

        /// <summary>
        /// 데이터 수정을 위한 트랜잭션 정보를 생성합니다.
        /// 대신 SetUpdateV2(inDate, owner_inDate)를 사용하여 트랜잭션을 생성해주시면 됩니다.
        /// </summary>
        /// <param name="tableName">수정하고자 하는 데이터의 테이블 명입니다.</param>
        /// <param name="inDate">수정하고자 하는 데이터의 inDate입니다.</param>
        /// <param name="param">수정하고자 하는 데이터의 내용(column과 value)이 담긴 Param 객체입니다.</param>
        /// <returns>데이터 수정을 위한 트랜잭션 정보가 입력된 TransactionValue 객체를 리턴합니다.</returns>
        [Obsolete("SetUpdate(inDate) is deprecated, please use SetUpdateV2(inDate, owner_inDate) instead.")]
        public static TransactionValue SetUpdate(string tableName, string inDate, Param param) {
            return new TransactionValue() {
                action = TransactionAction.Update,
                inDate = inDate,
                param = param,
                table = tableName,
            };
        }

        /// <summary>
        /// 데이터 수정을 위한 트랜잭션 정보를 생성합니다. 자식 데이터를 수정하려면 부모 날짜(owner_inDate)를 입력해야합니다.
        /// 해당 데이터가 부모 데이터라면 owner_inDate을 null을 입력하면 됩니다.
        /// </summary>
        /// <param name="tableName">수정하고자 하는 데이터의 테이블 명입니다.</param>
        /// <param name="inDate">수정하고자 하는 데이터의 inDate입니다.</param>
        /// <param name="owner_inDate">수정하고자 하는 데이터의 parentInDate입니다. 필요 없는 경우 null을 입력하세요.</param>
        /// <param name="param">수정하고자 하는 데이터의 내용(column과 value)이 담긴 Param 객체입니다.</param>
        /// <returns>데이터 수정을 위한 트랜잭션 정보가 입력된 TransactionValue 객체를 리턴합니다.</returns>
        public static TransactionValue SetUpdateV2(string tableName, string inDate, string owner_inDate, Param param) {
            return new TransactionValue() {
                action = TransactionAction.Update,
                inDate = inDate,
                param = param,
                table = tableName,
                ownerInDate = owner_inDate,
            };
        }

        /// <summary>
        /// 데이터 수정을 위한 트랜잭션 정보를 생성합니다.
        /// </summary>
        /// <param name="tableName">수정하고자 하는 데이터의 테이블 명입니다.</param>
        /// <param name="where">수정 조건 정보가 담긴 Where 객체입니다.</param>
        /// <param name="param">수정하고자 하는 데이터의 내용(column과 value)이 담긴 Param 객체입니다.</param>
        /// <returns>데이터 수정을 위한 트랜잭션 정보가 입력된 TransactionValue 객체를 리턴합니다.</returns>
        public static TransactionValue SetUpdate(string tableName, Where where, Param param) {
            return new TransactionValue() {
                action = TransactionAction.Update,
                where = where,
                param = param,
                table = tableName,
            };
        }

        /// <summary>
        /// 데이터 삭제를 위한 트랜잭션 정보를 생성합니다.
        /// 대신 SetDeleteV2(inDate, owner_inDate)를 사용하여 트랜잭션을 생성해주시면 됩니다.
        /// </summary>
        /// <param name="tableName">삭제하고자 하는 데이터의 테이블 명입니다.</param>
        /// <param name="inDate">삭제하고자 하는 데이터의 inDate입니다.</param>
        /// <returns>데이터 삭제를 위한 트랜잭션 정보가 입력된 TransactionValue 객체를 리턴합니다.</returns>
        [Obsolete("SetDelete(inDate) is deprecated, please use SetDeleteV2(inDate, owner_inDate) instead.")]
        public static TransactionValue SetDelete(string tableName, string inDate) {
            return new TransactionValue() {
                action = TransactionAction.Delete,
                inDate = inDate,
                table = tableName,
            };
        }

        /// <summary>
        /// 데이터 삭제를 위한 트랜잭션 정보를 생성합니다.
        /// </summary>
        /// <param name="tableName">삭제하고자 하는 데이터의 테이블 명입니다.</param>
        /// <param name="where">삭제 조건 정보가 담긴 Where 객체입니다.</param>
        /// <returns>데이터 삭제를 위한 트랜잭션 정보가 입력된 TransactionValue 객체를 리턴합니다.</returns>
        public static TransactionValue SetDelete(string tableName, Where where) {
            return new TransactionValue() {
                action = TransactionAction.Delete,
                where = where,
                table = tableName,
            };
        }

        /// <summary>
        /// 데이터 삭제를 위한 트랜잭션 정보를 생성합니다. 자식 데이터를 삭제하려면 부모 날짜(owner_inDate)를 입력해야합니다.
        /// 해당 데이터가 부모 데이터라면 owner_inDate을 null을 입력하면 됩니다.
        /// </summary>
        /// <param name="tableName">삭제하고자 하는 데이터의 테이블 명입니다.</param>
        /// <param name="inDate">삭제하고자 하는 데이터의 inDate입니다.</param>
        /// <param name="owner_inDate">삭제하고자 하는 데이터의 parentInDate입니다. 필요 없는 경우 null을 입력하세요.</param>
        /// <returns>데이터 삭제를 위한 트랜잭션 정보가 입력된 TransactionValue 객체를 리턴합니다.</returns>
        public static TransactionValue SetDeleteV2(string tableName, string inDate, string owner_inDate) {
            return new TransactionValue() {
                action = TransactionAction.Delete,
                inDate = inDate,
                table = tableName,
                ownerInDate = owner_inDate,
            };
        }

        /// <summary>
        /// Appends one entry to body, keyed by the action name. Put and Delete map the name to a
        /// single rule object, while Update maps it to a one-element array of rules, so the server
        /// sees different shapes per action.
        /// </summary>
        internal void AddParam(ref List<SortedList> body) {
            if (action.Equals(TransactionAction.None))
                throw new Exception("action is null");

            if (string.IsNullOrEmpty(table)) {
                throw new Exception("table name is null or empty");
            }

            // Validation covers only Put and Update; Get and Delete with neither inDate nor where
            // pass these checks.
            if (action.Equals(TransactionAction.Put)) {
                if (param == null) {
                    throw new Exception("param is null");
                }
            } else if (action.Equals(TransactionAction.Update)) {
                // Update needs a target: either a non-empty inDate or a where condition.
                if (string.IsNullOrEmpty(inDate) && where == null) {
                    throw new Exception("inDate and where is null");
                }
                if (param == null) {
                    throw new Exception("param is null");
                }
            }

            SortedList jsonData = new SortedList();
            // Every rule carries the table name; action-specific keys are added below.
            Param rule = new Param();
            rule.Add("table", table);
            switch (action) {
                case TransactionAction.Put:
                    rule.Add("params", param);
                    jsonData.Add(action.ToString(), rule.GetValue());
                    break;
                case TransactionAction.Update:
                    rule.Add("params", param);
                    // Only Update repeats the action name inside the rule as well as using it as
                    // the outer key.
                    rule.Add("action", action.ToString());
                    // An empty-string inDate counts as absent here, so the where branch is taken
                    // instead.
                    if (!string.IsNullOrEmpty(inDate)) {
                        rule.Add("inDate", inDate);
                        if (!string.IsNullOrEmpty(ownerInDate)) {
                            rule.Add("ownerInDate", ownerInDate);
                        }
                    } else {
                        // Reached with a null where only if inDate was also empty, which the
                        // Update check above prevents.
                        rule.Add("where", where.GetValue());
                    }
                    // Wrapping in an array gives the Update shape, e.g. {"Update": [{"table": ...,
                    // "params": ..., "action": "Update", "inDate": ...}]}.
                    SortedList[] list = { rule.GetValue() };
                    jsonData.Add(action.ToString(), list);
                    break;
                case TransactionAction.Delete:
                    if (!string.IsNullOrEmpty(inDate)) {
                        rule.Add("inDate", inDate);
                        if (!string.IsNullOrEmpty(ownerInDate)) {
                            rule.Add("ownerInDate", ownerInDate);
                        }
                    } else {
                        // Not guarded by validation: a Delete with empty inDate and null where
                        // throws NullReferenceException here.
                        rule.Add("where", where.GetValue());
                    }
                    jsonData.Add(action.ToString(), rule.GetValue());                    
                    break;
                case TransactionAction.Get:
                    if (!string.IsNullOrEmpty(inDate)) {
                        rule.Add("inDate", inDate);
                        if (!string.IsNullOrEmpty(ownerInDate)) {
                            rule.Add("ownerInDate", ownerInDate);
                        }
                    } else {
                        // Same as Delete: a Get with empty inDate and null where throws
                        // NullReferenceException here rather than the descriptive exceptions
                        // above.
                        rule.Add("where", where.GetValue());
                    }
                    jsonData.Add(action.ToString(), rule.GetValue());
                    break;
                default:
                    // Reached only for action values outside the four handled cases, since None is
                    // rejected earlier.
                    throw new Exception("action is null");
            }
            // body is modified in place; the ref is not reassigned, so callers' existing list
            // receives the entry.
            body.Add(jsonData);
        }

        /// <summary>
        /// Returns the same list instance, not a copy, typed as IList.
        /// </summary>
        internal static IList GetValue(ref List<SortedList> list) {
            return list;
        }
    }
}
