/*
 * Checks that the WCF contracts of the Shared assembly describe and serialize. Reflection collects
 * the interfaces marked with ServiceContractAttribute, and ContractDescription.GetContract builds
 * each one. An XsdDataContractExporter then exports every fault detail type, and, for operations
 * using the data contract format, every body part and return value. Failures are collected as text
 * rather than stopping the loop, so one run reports them all. Two theories check that chosen
 * operations have their Begin method paired and that its parameter names match the sync message
 * parts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Xunit;

namespace Security.Tests.Contratos
{
    /// <summary>
    /// Every check goes through ContractDescription, the same model WCF builds for a host or a
    /// channel factory.
    /// </summary>
    public class ServiceContractsTests
    {
        /// <summary>
        /// Every [ServiceContract] interface of the Shared assembly loads as WCF loads it for a host or
        /// a channel factory (operations, Begin/End pairs, faults), and every type its operations carry
        /// (parameters, results, fault details) exports as a data contract.
        /// </summary>
        [Fact]
        public void Every_service_contract_of_Shared_loads_with_its_data_and_fault_contracts()
        {
            // IServiceSEPA only locates the Shared assembly. Inherited attributes are not
            // considered, and sorting by FullName keeps the failure list in a stable order.
            Type[] contracts = typeof(Shared.ServiceContracts.Nacional.Contabilidad.SEPA.IServiceSEPA).Assembly
                .GetTypes()
                .Where(t => t.IsInterface && t.IsDefined(typeof(ServiceContractAttribute), false))
                .OrderBy(t => t.FullName)
                .ToArray();
            // Guards against a scan that finds nothing and passes with nothing checked.
            Assert.Contains(typeof(Shared.ServiceContracts.Nacional.Contabilidad.SEPA.IServiceSEPA), contracts);

            var failures = new List<string>();
            int operations = 0, dataTypes = 0, faults = 0;
            foreach (Type contract in contracts)
            {
                ContractDescription description;
                try
                {
                    // GetContract throws on a contract WCF cannot describe; the contract is
                    // recorded and skipped, since it has no operations to inspect.
                    description = ContractDescription.GetContract(contract);
                }
                catch (Exception e)
                {
                    failures.Add(contract.FullName + ": " + e.GetType().Name + ": " + e.Message);
                    continue;
                }

                // A fresh exporter per contract collects the schemas of one contract's types
                // together, so clashes between them surface within that contract.
                var exporter = new XsdDataContractExporter();
                foreach (OperationDescription operation in description.Operations)
                {
                    operations++;
                    // Operations marked for XmlSerializer carry XmlSerializerOperationBehavior;
                    // their body parts are not data contracts and are skipped below, while their
                    // faults are still exported.
                    bool dataContractFormat = operation.Behaviors.Find<XmlSerializerOperationBehavior>() == null;
                    foreach (FaultDescription fault in operation.Faults)
                    {
                        faults++;
                        Export(exporter, fault.DetailType, contract, operation, failures);
                    }
                    if (!dataContractFormat)
                        continue;
                    foreach (MessageDescription message in operation.Messages)
                    {
                        IEnumerable<MessagePartDescription> parts = message.Body.Parts.Cast<MessagePartDescription>();
                        if (message.Body.ReturnValue != null)
                            parts = parts.Concat(new[] { message.Body.ReturnValue });
                        foreach (MessagePartDescription part in parts)
                        {
                            // void results, Stream bodies and raw Message parts are not data
                            // contracts, so they are neither counted nor exported.
                            if (part.Type == typeof(void) || typeof(Stream).IsAssignableFrom(part.Type)
                                || typeof(Message).IsAssignableFrom(part.Type))
                                continue;
                            dataTypes++;
                            Export(exporter, part.Type, contract, operation, failures);
                        }
                    }
                }
            }

            // Duplicates are removed and the list is capped at 60, so a type failing in many
            // operations does not flood the message.
            Assert.True(failures.Count == 0, failures.Count + " failures in " + contracts.Length + " contracts:\n"
                + string.Join("\n", failures.Distinct().Take(60)));
            // Each counter must be above zero, so a scan that skipped everything cannot pass.
            Assert.True(operations > 0 && dataTypes > 0 && faults > 0);
        }

        [Theory]
        [InlineData(typeof(Shared.ServiceContracts.Nacional.Clientes.DormeLor.IServiceFacturacionDormeLor), "GetBusqueda")]
        [InlineData(typeof(Shared.ServiceContracts.Nacional.Clientes.DormeLor.IServiceFacturacionDormeLor), "MarcarComoFacturados")]
        [InlineData(typeof(Shared.ServiceContracts.Nacional.Contabilidad.HojaGastos.IServiceGastoAnticipo), "ProcesoPago")]
        [InlineData(typeof(Shared.ServiceContracts.Nacional.Inmuebles.IServiceComunidad), "EnviarMailReclamacionDocumentacion")]
        public void Begin_form_of_an_operation_belongs_to_the_contract(Type contract, string operation)
        {
            // A non-null BeginMethod means WCF matched the Begin/End pair to the sync operation
            // rather than leaving it out.
            Assert.NotNull(ContractDescription.GetContract(contract).Operations.Find(operation).BeginMethod);
        }

        /// <summary>
        /// The Begin form of an operation names each part as the sync form that the host serves does.
        /// </summary>
        [Theory]
        [InlineData(typeof(Shared.ServiceContracts.Nacional.Tramitaciones.IServiceExpediente), "GetWithSubItems")]
        public void Begin_form_of_an_operation_sends_the_parts_of_the_sync_form(Type contract, string operation)
        {
            OperationDescription description = ContractDescription.GetContract(contract).Operations.Find(operation);
            // The last two Begin parameters are the callback and the state object, so Take drops
            // them before comparing. A MessageParameterAttribute name takes precedence over the
            // parameter name.
            ParameterInfo[] begin = description.BeginMethod.GetParameters();

            Assert.Equal(description.Messages[0].Body.Parts.Cast<MessagePartDescription>().Select(p => p.Name),
                begin.Take(begin.Length - 2).Select(p => p.GetCustomAttribute<MessageParameterAttribute>()?.Name ?? p.Name));
        }

        /// <summary>
        /// Records the contract, operation and type with the exception, then lets the loop
        /// continue.
        /// </summary>
        private static void Export(XsdDataContractExporter exporter, Type type, Type contract,
            OperationDescription operation, List<string> failures)
        {
            try
            {
                exporter.Export(type);
            }
            catch (Exception e)
            {
                failures.Add(contract.FullName + "." + operation.Name + " (" + type.FullName + "): "
                    + e.GetType().Name + ": " + e.Message);
            }
        }
    }
}
