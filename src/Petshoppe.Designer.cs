[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("PetshopModel", "FK__OrderStat__Order__0EA330E9", "Orders", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(ConsoleApplication1.Order), "OrderStatus", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(ConsoleApplication1.OrderStatu), true)]

namespace ConsoleApplication1 {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="PetshopModel", Name="OrderStatu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class OrderStatu : EntityObject {
        /// <summary>
        /// Create a new OrderStatu object.
        /// </summary>
        /// <param name="orderId">Initial value of the OrderId property.</param>
        /// <param name="lineNum">Initial value of the LineNum property.</param>
        /// <param name="timestamp">Initial value of the Timestamp property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        public static OrderStatu CreateOrderStatu(int orderId, int lineNum, global::System.DateTime timestamp, string status) {
            OrderStatu orderStatu = new OrderStatu();
            orderStatu.OrderId = orderId;
            orderStatu.LineNum = lineNum;
            orderStatu.Timestamp = timestamp;
            orderStatu.Status = status;
            return orderStatu;
        }
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int OrderId {
            get {
                return _OrderId;
            }
            set {
                this.ReportPropertyChanging("OrderId");
                _OrderId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OrderId");
            }
        }
        private int _OrderId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int LineNum {
            get {
                return _LineNum;
            }
            set {
                this.ReportPropertyChanging("LineNum");
                _LineNum = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LineNum");
            }
        }
        private int _LineNum;
        
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Timestamp {
            get {
                return _Timestamp;
            }
            set {
                this.ReportPropertyChanging("Timestamp");
                _Timestamp = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Timestamp");
            }
        }
        private global::System.DateTime _Timestamp;
        
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string Status {
            get {
                return _Status;
            }
            set {
                this.ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Status");
            }
        }
        private string _Status;

        #endregion


        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PetshopModel", "FK__OrderStat__Order__0EA330E9", "Orders")]
        public Order Order {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Order>("PetshopModel.FK__OrderStat__Order__0EA330E9", "Orders").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Order>("PetshopModel.FK__OrderStat__Order__0EA330E9", "Orders").Value = value;
            }
        }
        
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Order> OrderReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Order>("PetshopModel.FK__OrderStat__Order__0EA330E9", "Orders");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Order>("PetshopModel.FK__OrderStat__Order__0EA330E9", "Orders", value);
                }
            }
        }
        #endregion

    }

    [EdmEntityTypeAttribute(NamespaceName="PetshopModel", Name="Order")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Order : EntityObject {
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int OrderId {
            get {
                return _OrderId;
            }
            set {
                this.ReportPropertyChanging("OrderId");
                _OrderId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OrderId");
            }
        }
        private int _OrderId;

        #endregion

    }
}
